/*
 * Defines the MouseY entry, the vertical counterpart of MouseX. Its only row is for an integer
 * return variable.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_MouseY : _WindowsManagement
    {
        public WT_MouseY()
        {
            Name = "MouseY";
            Description = Properties.Resources.Functions_MouseY_Description;
            _helpLink = Properties.Resources.Help_MouseY;

            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
