/*
 * Describes UnlockMouse, which takes no parameters. No rows are added, and both the pasted text
 * and the shown title are the bare name.
 */
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_UnlockMouse : _System
    {
        public WT_UnlockMouse() : base()
        {
            Name = "UnlockMouse";
            Description = Properties.Resources.Functions_UnlockMouse_Description;
            _helpLink = Properties.Resources.Help_UnlockMouse;
        }

        /// <summary>
        /// There are no rows, so the paste text is simply "UnlockMouse".
        /// </summary>
        internal override string GetPasteContent()
        {
            return Name;
        }

        public override string Title
        {
            get { return Name; }
        }
    }
}
