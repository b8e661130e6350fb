/*
 * Defines CloseWindowRegEx with the same three rows as CloseWindow: a spy-picked window name, an
 * optional close option and an optional integer return variable. Only the name, description and
 * help link differ.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_CloseWindowRegEx : _WindowsManagement
    {
        public WT_CloseWindowRegEx()
        {
            Name = "CloseWindowRegEx";
            Description = Properties.Resources.Functions_CloseWindowRegEx_Description;
            _helpLink = Properties.Resources.Help_CloseWindowRegEx;

            //Parameter: 
            Elements.RowSpyViewModel winName = new Elements.RowSpyViewModel(Properties.Resources.Functions_Global_WindowName);
            Rows.Add(winName);

            Elements.RowComboViewModel opt1 = new Elements.RowComboViewModel(Properties.Resources.Functions_Global_Option, new string[] { "", "forced", "immediate" }, false, Properties.Resources.Functions_Global_Optional);
            Rows.Add(opt1);
            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
