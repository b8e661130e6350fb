/*
 * Registers the "Stop" function entry in the program flow group, with a description and a help
 * link. It adds no rows.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.ProgramFlow
{
    class WT_Stop : _ProgramFlow
    {
        public WT_Stop()
        {
            Name = "Stop";
            Description = Resources.Functions_Stop_Description;
            _helpLink = Resources.Help_Stop;
        }
    }
}
