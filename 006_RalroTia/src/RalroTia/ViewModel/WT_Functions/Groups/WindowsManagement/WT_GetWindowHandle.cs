/*
 * Defines GetWindowHandle: a spy row picks the window name, and a second row names the integer
 * variable that receives the return value.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_GetWindowHandle : _WindowsManagement
    {
        public WT_GetWindowHandle()
        {
            Name = "GetWindowHandle";
            Description = Properties.Resources.Functions_GetWindowHandle_Description;
            _helpLink = Properties.Resources.Help_GetWindowHandle;

            //Parameter:
            Elements.RowSpyViewModel winName = new Elements.RowSpyViewModel(Properties.Resources.Functions_Global_WindowName);
            Rows.Add(winName);

            // This is a required integer variable, in contrast with the optional return rows of
            // window actions such as MaximizeWindow.
            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
