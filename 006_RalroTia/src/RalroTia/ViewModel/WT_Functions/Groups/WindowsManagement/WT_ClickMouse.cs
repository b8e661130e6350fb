/*
 * Defines the ClickMouse entry of the windows-management group with five parameter rows in order:
 * button, action, the X and Y integers, and an optional mode whose only non-empty choice is
 * Absolute.
 */
using RalroTia.Properties;

namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    internal class WT_ClickMouse : _WindowsManagement
    {
        public WT_ClickMouse() : base()
        {
            Name = "ClickMouse";
            Description = Resources.Functions_ClickMouse_Description;
            // Unlike the other functions in this group, ClickMouse adds no return-value row, so
            // its last row is the mode combo.
            _helpLink = Resources.Help_ClickMouse;

            //ButtonName
            Rows.Add(new Elements.RowComboViewModel(Resources.Functions_Global_ButtonName, new string[] { "Left", "Middle", "Right" }));
            //Action
            Rows.Add(new Elements.RowComboViewModel(Resources.Functions_Global_Action, new string[] { "Double", "Down", "Up" }));
            //X
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_X, Resources.Functions_Global_Integer));
            //Y
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_Y, Resources.Functions_Global_Integer));
            //Mode
            Rows.Add(new Elements.RowComboViewModel(Resources.Functions_Global_Mode, new string[] { "", "Absolute" }, false, Resources.Functions_Global_Optional));
        }
    }
}
