/*
 * Registers KillProcess, which targets a process by numeric id and has three rows added in the
 * order of the syntax comment.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;
    // Syntax: KillProcess(ProcessId, Mode, ReturnValue)
    class WT_KillProcess : _System
    {
        public WT_KillProcess()
        {
            Name = "KillProcess";
            Description = Resources.Functions_KillProcess_Description;
            _helpLink = Resources.Help_KillProcess;

            // The process id is typed Integer rather than as a variable, so its row is a value to
            // supply.
            RowEditViewModel row1 = new RowEditViewModel (Resources.Functions_Global_ProcessId, Resources.Functions_Global_Integer);
            Rows.Add(row1);

            // Mode is a combo holding "0" and "1", the same choices used for ForceKill in the
            // other kill functions.
            RowComboViewModel row2 = new RowComboViewModel(Resources.Functions_Global_Mode, new string[] { "0", "1" });
            Rows.Add(row2);

            RowEditViewModel row3 = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, Out: true);
            Rows.Add(row3);
        }
    }
}
