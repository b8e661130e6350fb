/*
 * Defines MoveWindow with five rows in this order: a spy-picked window name, an integer instance
 * number, integer X and Y, and an optional integer variable for the return value.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_MoveWindow : _WindowsManagement
    {
        public WT_MoveWindow()
        {
            Name = "MoveWindow";
            Description = Properties.Resources.Functions_MoveWindow_Description;
            _helpLink = Properties.Resources.Help_MoveWindow;

            //Parameter: 
            Elements.RowSpyViewModel winName = new Elements.RowSpyViewModel(Properties.Resources.Functions_Global_WindowName);
            Rows.Add(winName);

            // The instance number sits between the window name and the coordinates, so X and Y are
            // the third and fourth rows added to Rows.
            Elements.RowEditViewModel instanceNum = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_InstanceNumber, Properties.Resources.Functions_Global_Integer);
            base.Rows.Add(instanceNum);

            Elements.RowEditViewModel x = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_X, Properties.Resources.Functions_Global_Integer);
            base.Rows.Add(x);

            Elements.RowEditViewModel y = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_Y, Properties.Resources.Functions_Global_Integer);
            base.Rows.Add(y);

            // The return row is optional, as with the other window actions in this group such as
            // MaximizeWindow and RestoreWindow.
            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
