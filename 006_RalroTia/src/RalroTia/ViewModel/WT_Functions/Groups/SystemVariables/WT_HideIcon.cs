/*
 * Describes setting the HideIcon system variable through a 0/1 combo. The base class pastes the
 * choice as an assignment to #HideIcon.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_HideIcon : _SystemVariable
    {
        public WT_HideIcon() : base()
        {
            Name = "HideIcon";
            Description = Properties.Resources.Functions_HideIcon_Description;
            _helpLink = Properties.Resources.Help_HideIcon;

            // Only 0 and 1 are offered. Content 1 pastes "#HideIcon = 1".
            RowComboViewModel IntroductoryText = new RowComboViewModel(Title + " = ", new string[] { "0", "1" });
            Rows.Add(IntroductoryText);
        }
    }
}
