/*
 * Defines the Include entry of the compilation group. It has a single file-picker row for the
 * source script, and its pasted text is the keyword followed by whatever that row holds.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Compilation
{

    class WT_Include : _Compilation
    {
        #region public functions

        public WT_Include()
        {
            Name = "Include";
            Description = Resources.Functions_Include_Description;
            _helpLink = Resources.Help_Include;
            // The filter pairs a label with the *.src pattern, so the picker offers source script
            // files.
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_SourceFileName, "Source script files (*.src)|*.src||"));
        }

        /// <summary>
        /// Rows[0] is the browse row added in the constructor, so a row content of x.src gives
        /// "Include x.src".
        /// </summary>
        internal override string GetPasteContent() {
            return Title + " " + Rows[0].Content;
        }

        #endregion
    }
}
