/*
 * Describes UnlockKbd, which takes no parameters. No rows are added, and both the pasted text and
 * the shown title are the bare name.
 */
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_UnlockKbd : _System
    {
        public WT_UnlockKbd() : base()
        {
            Name = "UnlockKbd";
            Description = Properties.Resources.Functions_UnlockKbd_Description;
            _helpLink = Properties.Resources.Help_UnlockKbd;
        }

        /// <summary>
        /// There are no rows, so the paste text is simply "UnlockKbd".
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
