/*
 * Defines GetFocusWindowHandle. It has no input rows and one row for the integer variable that
 * receives the return value.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_GetFocusWindowHandle : _WindowsManagement
    {
        public WT_GetFocusWindowHandle()
        {
            Name = "GetFocusWindowHandle";
            Description = Properties.Resources.Functions_GetFocusWindowHandle_Description;
            _helpLink = Properties.Resources.Help_GetFocusWindowHandle;

            // The return variable is required, using the plain integer-variable resource rather
            // than the optional one.
            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
