/*
 * Registers LockKbd, a function that takes no arguments and so adds no rows.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;

    // Syntax: LockKbd
    class WT_LockKbd : _System
    {
        public WT_LockKbd()
        {
            Name = "LockKbd";
            Description = Resources.Functions_LockKbd_Description;
            _helpLink = Resources.Help_LockKbd;
        }

        /// <summary>
        /// Returns only Name, so the pasted text is the bare LockKbd with no parentheses, as in the
        /// syntax comment.
        /// </summary>
        internal override string GetPasteContent()
        {
            return Name;
        }

        public override string Title { get => Name; }

    }
}
