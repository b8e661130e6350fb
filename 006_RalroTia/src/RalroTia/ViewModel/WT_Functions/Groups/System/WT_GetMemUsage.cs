/*
 * Defines the GetMemUsage function entry: a name, a description and help link from resources, and
 * one required integer result row.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_GetMemUsage : _System
    {
        public
            WT_GetMemUsage()
        {
            Name = "GetMemUsage";
            Description = Properties.Resources.Functions_GetMemUsage_Description;
            _helpLink = Properties.Resources.Help_GetMemUsage;
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true));
        }
    }
}
