/*
 * Defines the CursorY entry, the vertical counterpart of CursorX. Its only row is for an integer
 * variable that receives the return value.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_CursorY : _WindowsManagement
    {
        public WT_CursorY()
        {
            Name = "CursorY";
            Description = Properties.Resources.Functions_CursorY_Description;
            _helpLink = Properties.Resources.Help_CursorY;

            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
