/*
 * Defines the Rem entry of the compilation group, whose pasted text is the keyword followed by a
 * comment placeholder.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.WT_Functions.Groups.Compilation
{
    class WT_Rem : _Compilation
    {
        #region public functions

        public WT_Rem()
        {
            Name = "Rem";
            Description = Resources.Functions_Rem_Description;
            _helpLink = Resources.Help_Rem;
        }

        /// <summary>
        /// Title is Name here, so this returns "Rem &lt;Comment&gt;".
        /// </summary>
        internal override string GetPasteContent() {
            return Title + " <Comment>";
        }

        #endregion
    }
}
