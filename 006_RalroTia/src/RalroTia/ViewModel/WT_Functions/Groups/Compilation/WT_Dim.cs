/*
 * Defines the Dim entry of the compilation group, whose pasted text is the keyword followed by an
 * array placeholder.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.WT_Functions.Groups.Compilation
{

    class WT_Dim : _Compilation
    {
        #region public functions

        public WT_Dim() {
            Name = "Dim";
            Description = Resources.Functions_Dim_Description;
            _helpLink = Resources.Help_Dim;
        }

        /// <summary>
        /// Title is Name in _Compilation, so this returns "Dim &lt;Array&gt;".
        /// </summary>
        internal override string GetPasteContent() {
            return Title + " <Array>";
        }

        #endregion
    }
}
