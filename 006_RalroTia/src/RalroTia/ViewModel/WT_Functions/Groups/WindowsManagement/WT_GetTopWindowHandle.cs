/*
 * Defines GetTopWindowHandle, shaped like GetFocusWindowHandle. Its only row is for the integer
 * variable that receives the return value.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_GetTopWindowHandle : _WindowsManagement
    {
        public WT_GetTopWindowHandle()
        {
            Name = "GetTopWindowHandle";
            Description = Properties.Resources.Functions_GetTopWindowHandle_Description;
            _helpLink = Properties.Resources.Help_GetTopWindowHandle;

            // The return variable is required here, the same as in the other handle queries.
            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
