/*
 * Registers the "Run" function entry in the program flow group, with a description, a help link, a
 * script browse row and an optional integer return variable.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.ProgramFlow
{
    class WT_Run : _ProgramFlow
    {
        public WT_Run()
        {
            Name = "Run";
            Description =  Resources.Functions_Run_Description;
            _helpLink = Resources.Help_Run;
            // The filter uses the file-dialog "label|pattern" form and limits browsing to files
            // ending in ".rob".
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_ScriptNameAndParameters, "Compiled script files|*.rob"));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
