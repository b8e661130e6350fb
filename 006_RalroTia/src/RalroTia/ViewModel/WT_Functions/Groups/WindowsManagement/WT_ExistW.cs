/*
 * Defines ExistW with a spy-picked window name and a row for the integer variable that receives
 * the result.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_ExistW : _WindowsManagement
    {
        public WT_ExistW()
        {
            Name = "ExistW";
            Description = Properties.Resources.Functions_ExistW_Description;
            _helpLink = Properties.Resources.Help_ExistW;

            //Parameter: 
            Elements.RowSpyViewModel winName = new Elements.RowSpyViewModel(Properties.Resources.Functions_Global_WindowName);
            Rows.Add(winName);

            // The return variable uses the non-optional integer-variable resource, unlike the
            // optional one in EnabledW.
            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
