/*
 * Defines MaximizeWindow. It has a spy-picked window name and an optional integer variable for the
 * return value.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_MaximizeWindow : _WindowsManagement
    {
        public WT_MaximizeWindow()
        {
            Name = "MaximizeWindow";
            Description = Properties.Resources.Functions_MaximizeWindow_Description;
            _helpLink = Properties.Resources.Help_MaximizeWindow;

            //Parameter: 
            Elements.RowSpyViewModel winName = new Elements.RowSpyViewModel(Properties.Resources.Functions_Global_WindowName);
            Rows.Add(winName);

            // The return row is optional, as with MinimizeWindow and RestoreWindow, which build
            // the same two rows.
            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
