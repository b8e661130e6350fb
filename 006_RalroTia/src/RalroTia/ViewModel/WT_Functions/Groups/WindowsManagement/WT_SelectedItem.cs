/*
 * Defines SelectedItem$ with a spy-picked window name and a row for the string variable that
 * receives the return value.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_SelectedItem : _WindowsManagement
    {
        public WT_SelectedItem()
        {
            Name = "SelectedItem$";
            Description = Properties.Resources.Functions_SelectedItem_Description;
            _helpLink = Properties.Resources.Help_SelectedItem;

            //Parameter: 
            Elements.RowSpyViewModel winName = new Elements.RowSpyViewModel(Properties.Resources.Functions_Global_WindowName);
            Rows.Add(winName);

            // The return is a string variable, as in ListItem$, rather than the integer variables
            // used by the handle and state queries.
            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_StringVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
