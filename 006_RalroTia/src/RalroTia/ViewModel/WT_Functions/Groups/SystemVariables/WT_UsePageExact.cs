/*
 * Describes setting the UsePageExact system variable through a 0/1 combo. The base class pastes
 * the choice as an assignment to #UsePageExact.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_UsePageExact : _SystemVariable
    {
        public WT_UsePageExact() : base()
        {
            Name = "UsePageExact";
            Description = Properties.Resources.Functions_UsePageExact_Description;
            _helpLink = Properties.Resources.Help_UsePageExact;

            // Only 0 and 1 are offered. Content 0 pastes "#UsePageExact = 0".
            RowComboViewModel IntroductoryText = new RowComboViewModel(Title + " = ", new string[] { "0", "1" });
            Rows.Add(IntroductoryText);
        }
    }
}
