/*
 * Defines the DiskFree function entry: a name, a description and help link from resources, a
 * resource-name string row, and a required integer result row.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_DiskFree : _System
    {
        public
            WT_DiskFree()
        {
            Name = "DiskFree";
            Description = Properties.Resources.Functions_DiskFree_Description;
            _helpLink = Properties.Resources.Help_DiskFree;
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ResourceName, Properties.Resources.Functions_Global_String));
            // The type here is IntegerVariable, not the OptionalIntegerVariable that the delete
            // and listing entries use.
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true));
        }
    }
}
