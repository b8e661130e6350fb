/*
 * Defines the GetProcessCpuLoad function entry: a name, a description and help link from
 * resources, then a process-name string row, an instance-number row and a required integer result
 * row.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_GetProcessCpuLoad : _System
    {
        public
            WT_GetProcessCpuLoad()
        {
            Name = "GetProcessCpuLoad";
            Description = Properties.Resources.Functions_GetProcessCpuLoad_Description;
            _helpLink = Properties.Resources.Help_GetProcessCpuLoad;
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ProcessName, Properties.Resources.Functions_Global_String));
            // This row is typed OptionalInteger, unlike the plain String type of the process-name
            // row.
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_InstanceNumber, Properties.Resources.Functions_Global_OptionalInteger));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true));
        }
    }
}
