/*
 * Defines the GetWindowChildrenList function entry. Its first row is a spy row in SpyToWindow
 * mode, followed by a window-instance integer, handle, name and instance array rows, and an
 * optional integer result.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_GetWindowChildrenList : _System
    {
        public
            WT_GetWindowChildrenList()
        {
            Name = "GetWindowChildrenList";
            Description = Properties.Resources.Functions_GetWindowChildrenList_Description;
            _helpLink = Properties.Resources.Help_GetWindowChildrenList;
            Rows.Add(new Elements.RowSpyViewModel(Properties.Resources.Functions_Global_WindowName, CLI.SpySelectionMode.SpyToWindow));
            // This row passes false explicitly, whereas each result row passes true.
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_WindowInstance, Properties.Resources.Functions_Global_Integer, false));
            // Handles come first here, while GetWindowsList lists names, then instances, then
            // handles.
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_HandlesArray, Properties.Resources.Functions_Global_IntegerArray));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_NamesArray, Properties.Resources.Functions_Global_StringArray));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_InstancesArray, Properties.Resources.Functions_Global_IntegerArray));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
