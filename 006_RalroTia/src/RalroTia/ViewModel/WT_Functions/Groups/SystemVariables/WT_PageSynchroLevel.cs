/*
 * Describes setting the PageSynchroLevel system variable through a 0/1 combo. The base class
 * pastes the choice as an assignment to #PageSynchroLevel.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_PageSynchroLevel : _SystemVariable
    {
        public WT_PageSynchroLevel() : base()
        {
            Name = "PageSynchroLevel";
            Description = Properties.Resources.Functions_PageSynchroLevel_Description;
            _helpLink = Properties.Resources.Help_PageSynchroLevel;

            // Only 0 and 1 are offered. Content 1 pastes "#PageSynchroLevel = 1".
            RowComboViewModel IntroductoryText = new RowComboViewModel(Title + " = ", new string[] { "0", "1" });
            Rows.Add(IntroductoryText);
        }
    }
}
