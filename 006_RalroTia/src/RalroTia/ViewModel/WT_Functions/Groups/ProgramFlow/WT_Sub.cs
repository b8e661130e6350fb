/*
 * Registers the "Sub...EndSub" block entry in the program flow group. It adds no rows and supplies
 * its text through GetPasteContent.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.ProgramFlow
{
    class WT_Sub : _ProgramFlow
    {
        public WT_Sub()
        {
            Name = "Sub...EndSub";
            Description = Resources.Functions_Sub_Description;
            _helpLink = Resources.Help_Sub;
        }

        internal override string GetPasteContent()
        {
            // The template holds both a Sub definition and, after EndSub, a line that calls
            // SubName().
            return "Sub SubName() \n'Add your functions here \nEndSub \n'Call sub\nSubName()";
        }
    }
}
