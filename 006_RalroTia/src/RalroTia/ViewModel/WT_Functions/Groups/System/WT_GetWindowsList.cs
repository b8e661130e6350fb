/*
 * Defines the GetWindowsList function entry: a name, a description and help link from resources,
 * four array rows (names, instances, handles, flags), and an optional integer result, with no row
 * for choosing a window.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_GetWindowsList : _System
    {
        public
            WT_GetWindowsList()
        {
            Name = "GetWindowsList";
            Description = Properties.Resources.Functions_GetWindowsList_Description;
            _helpLink = Properties.Resources.Help_GetWindowsList;
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_NamesArray, Properties.Resources.Functions_Global_StringArray));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_InstancesArray, Properties.Resources.Functions_Global_IntegerArray));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_HandlesArray, Properties.Resources.Functions_Global_IntegerArray));
            // Flags use a string array, while the instance and handle arrays are integer arrays.
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_FlagsArray, Properties.Resources.Functions_Global_StringArray));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
