/*
 * Defines GetWindowName$, whose rows run opposite to those of GetWindowHandle. It takes an integer
 * handle typed into an edit row and returns into a string variable.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_GetWindowName : _WindowsManagement
    {
        public WT_GetWindowName()
        {
            Name = "GetWindowName$";
            Description = Properties.Resources.Functions_GetWindowName_Description;
            _helpLink = Properties.Resources.Help_GetWindowNameS;

            //Parameter: 
            Elements.RowEditViewModel handle = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_Handle, Properties.Resources.Functions_Global_Integer);
            base.Rows.Add(handle);

            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_StringVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
