/*
 * Defines the CursorX entry. It has no input rows and only one row, for an integer variable that
 * receives the return value.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_CursorX : _WindowsManagement
    {
        public WT_CursorX()
        {
            Name = "CursorX";
            Description = Properties.Resources.Functions_CursorX_Description;
            _helpLink = Properties.Resources.Help_CursorX;

            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
