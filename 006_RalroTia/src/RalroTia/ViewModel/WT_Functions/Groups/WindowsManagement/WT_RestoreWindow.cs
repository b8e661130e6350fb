/*
 * Defines RestoreWindow with the same two rows as MaximizeWindow and MinimizeWindow: a spy-picked
 * window name and an optional integer return variable.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_RestoreWindow : _WindowsManagement
    {
        public WT_RestoreWindow()
        {
            Name = "RestoreWindow";
            Description = Properties.Resources.Functions_RestoreWindow_Description;
            _helpLink = Properties.Resources.Help_RestoreWindow;

            //Parameter: 
            Elements.RowSpyViewModel winName = new Elements.RowSpyViewModel(Properties.Resources.Functions_Global_WindowName);
            Rows.Add(winName);

            // The return row is optional, so a caller may leave the variable empty.
            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
