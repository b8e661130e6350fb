/*
 * Defines the ChooseMenu entry of the windows-management group with four parameter rows in order:
 * menu type, menu item, an optional mode and the return value.
 */
using RalroTia.Properties;

namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    internal class WT_ChooseMenu : _WindowsManagement
    {
        public WT_ChooseMenu() : base()
        {
            Name = "ChooseMenu";
            Description = Resources.Functions_ChooseMenu_Description;
            // The mode combo starts with an empty choice and carries the optional hint, while the
            // type combo has no empty choice.
            _helpLink = Resources.Help_ChooseMenu;

            //type
            Rows.Add(new Elements.RowComboViewModel(Resources.Functions_Global_Type, new string[] { "context", "normal", "system" }));
            //MenuItem
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_MenuItem, Resources.Functions_Global_String));
            //Mode
            Rows.Add(new Elements.RowComboViewModel(Resources.Functions_Global_Mode, new string[] { "", "off", "on" }, false, Resources.Functions_Global_Optional));
            //outChooseReturn
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
