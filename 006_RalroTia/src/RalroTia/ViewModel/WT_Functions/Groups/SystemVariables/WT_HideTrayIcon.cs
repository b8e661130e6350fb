/*
 * Describes setting the HideTrayIcon system variable through a 0/1 combo. The base class pastes
 * the choice as an assignment to #HideTrayIcon.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_HideTrayIcon : _SystemVariable
    {
        public WT_HideTrayIcon() : base()
        {
            Name = "HideTrayIcon";
            Description = Properties.Resources.Functions_HideTrayIcon_Description;
            _helpLink = Properties.Resources.Help_HideTrayIcon;

            // Only 0 and 1 are offered. Content 0 pastes "#HideTrayIcon = 0".
            RowComboViewModel IntroductoryText = new RowComboViewModel(Title + " = ", new string[] { "0", "1" });
            Rows.Add(IntroductoryText);
        }
    }
}
