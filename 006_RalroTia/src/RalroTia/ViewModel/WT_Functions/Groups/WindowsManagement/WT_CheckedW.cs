/*
 * Defines the CheckedW entry of the windows-management group. The constructor sets its name,
 * description and help link, then adds three rows in order: a spy row in checked-window mode, an
 * optional control-text edit row and a return-value row.
 */
using CLI;
using RalroTia.Properties;

namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    internal class WT_CheckedW : _WindowsManagement
    {
        public WT_CheckedW() : base()
        {
            Name = "CheckedW";
            Description = Resources.Functions_CheckedW_Description;
            _helpLink = Resources.Help_CheckedW;

            Rows.Add(new Elements.RowSpyViewModel(Resources.Functions_Global_WindowName, SpySelectionMode.CHECKED_WINDOW));
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ControlText, Resources.Functions_Global_OptionalString));
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
