/*
 * Defines the GetCpuLoad function entry: a name, a description and help link from resources, and
 * one required integer result row.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_GetCpuLoad : _System
    {
        public
            WT_GetCpuLoad()
        {
            Name = "GetCpuLoad";
            Description = Properties.Resources.Functions_GetCPULoad_Description;
            _helpLink = Properties.Resources.Help_GetCpuLoad;
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true));
        }
    }
}
