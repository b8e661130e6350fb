/*
 * Defines the Focus$ entry. It takes no inputs and has one row for a string variable that receives
 * the return value.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_Focus : _WindowsManagement
    {
        public WT_Focus()
        {
            // The name keeps its dollar suffix, while the help resource key spells it as a
            // trailing S.
            Name = "Focus$";
            Description = Properties.Resources.Functions_Focus_Description;
            _helpLink = Properties.Resources.Help_FocusS;

            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_StringVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
