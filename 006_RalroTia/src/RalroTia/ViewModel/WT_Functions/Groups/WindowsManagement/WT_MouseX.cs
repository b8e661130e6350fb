/*
 * Defines the MouseX entry. It has no inputs and one row for an integer variable that receives the
 * return value.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_MouseX : _WindowsManagement
    {
        public WT_MouseX()
        {
            Name = "MouseX";
            Description = Properties.Resources.Functions_MouseX_Description;
            _helpLink = Properties.Resources.Help_MouseX;

            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
