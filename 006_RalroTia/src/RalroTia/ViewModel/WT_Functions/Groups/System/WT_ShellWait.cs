/*
 * Registers ShellWait with six rows added in the order of the syntax comment: a command to browse,
 * a mode choice, a timeout, optional exit-code and output variables, and an optional return value.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;

    // Syntax: ShellWait(Command, Mode, Timeout, ProcessExitCode, Output, ReturnValue)
    class WT_ShellWait : _System
    {
        public WT_ShellWait()
        {
            Name = "ShellWait";
            Description = Resources.Functions_ShellWait_Description;
            _helpLink = Resources.Help_ShellWait;

            // The command row is a browse row whose filter lists every file.
            RowBrowseViewModel row1 = new RowBrowseViewModel(Resources.Functions_Global_Command, Filter: "All files|*.*");
            Rows.Add(row1);

            // Mode is a combo holding "1" through "5"; unlike KillProcess, it has no "0".
            RowComboViewModel row2 = new RowComboViewModel(Resources.Functions_Global_Mode, new string[] { "1", "2", "3", "4", "5" });
            Rows.Add(row2);

            // Timeout is typed Integer, so its row is a value to supply.
            RowEditViewModel row3 = new RowEditViewModel(Resources.Functions_Global_Timeout, Resources.Functions_Global_Integer);
            Rows.Add(row3);

            // ProcessExitCode and Output are optional variables but are not flagged Out; only the
            // last row carries that flag.
            RowEditViewModel row4 = new RowEditViewModel(Resources.Functions_Global_ProcessExitCode, Resources.Functions_Global_OptionalIntegerVariable);
            Rows.Add(row4);

            RowEditViewModel row5 = new RowEditViewModel(Resources.Functions_Global_Output, Resources.Functions_Global_OptionalStringVariable);
            Rows.Add(row5);

            // The final row is the optional integer return value, flagged Out.
            RowEditViewModel row6 = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, Out: true);
            Rows.Add(row6);
        }
    }
}
