/*
 * Defines the Click entry of the windows-management group with four parameter rows in order:
 * control type (check, radio or tab), control name, an optional mode and the return value.
 */
using RalroTia.Properties;

namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    internal class WT_Click : _WindowsManagement
    {
        public WT_Click() : base()
        {
            Name = "Click";
            Description = Resources.Functions_Click_Description;
            // This follows the same pattern as ChooseMenu: the mode combo has an empty first
            // choice next to the optional hint.
            _helpLink = Resources.Help_Click;

            //type
            Rows.Add(new Elements.RowComboViewModel(Resources.Functions_Global_Type, new string[] { "check", "radio", "tab" }));
            //ControlName
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ControlName, Resources.Functions_Global_String));
            //Mode
            Rows.Add(new Elements.RowComboViewModel(Resources.Functions_Global_Mode, new string[] { "", "off", "on" }, false, Resources.Functions_Global_Optional));
            // outStatus
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
