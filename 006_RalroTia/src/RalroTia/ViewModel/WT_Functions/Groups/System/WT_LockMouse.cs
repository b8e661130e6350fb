/*
 * Registers LockMouse, a function that takes no arguments and so adds no rows.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;

    // Syntax: LockMouse
    class WT_LockMouse : _System
    {
        public WT_LockMouse()
        {
            Name = "LockMouse";
            Description = Resources.Functions_LockMouse_Description;
            _helpLink = Resources.Help_LockMouse;
        }

        /// <summary>
        /// Returns only Name, so the pasted text is the bare LockMouse with no parentheses, as in
        /// the syntax comment.
        /// </summary>
        internal override string GetPasteContent()
        {
            return Name;
        }

        public override string Title { get => Name; }

    }
}
