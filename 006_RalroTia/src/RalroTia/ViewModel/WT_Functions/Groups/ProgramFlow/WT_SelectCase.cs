/*
 * Registers the "Select Case...EndSelect" block entry in the program flow group. It adds no rows;
 * it supplies a text template through its GetPasteContent override instead.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.ProgramFlow
{
    class WT_SelectCase : _ProgramFlow
    {
        public WT_SelectCase()
        {
            Name = "Select Case...EndSelect";
            Description = Resources.Functions_SelectCase_Description;
            _helpLink = Resources.Help_SelectCase;
        }


        /// <summary>
        /// Returns a fixed four-line template; "\n" splits the lines, and the Case line and the
        /// line after it are indented four spaces.
        /// </summary>
        internal override string GetPasteContent()
        {
            return "Select Case 'Condtion \n    Case 'x \n    'condition\nEndSelect";
        }
    }
}
