/*
 * Defines the MouseShape entry. It has no input rows and a single row for the integer variable
 * that receives the return value.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_MouseShape : _WindowsManagement
    {
        public WT_MouseShape()
        {
            Name = "MouseShape";
            Description = Properties.Resources.Functions_MouseShape_Description;
            _helpLink = Properties.Resources.Help_MouseShape;

            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
