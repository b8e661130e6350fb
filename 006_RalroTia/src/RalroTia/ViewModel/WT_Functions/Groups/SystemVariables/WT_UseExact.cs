/*
 * Describes setting the UseExact system variable through a 0/1 combo. The base class pastes the
 * choice as an assignment to #UseExact.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_UseExact : _SystemVariable
    {
        public WT_UseExact() : base()
        {
            Name = "UseExact";
            Description = Properties.Resources.Functions_UseExact_Description;
            _helpLink = Properties.Resources.Help_UseExact;

            // Only 0 and 1 are offered. Content 1 pastes "#UseExact = 1".
            RowComboViewModel IntroductoryText = new RowComboViewModel(Title + " = ", new string[] { "0", "1" });
            Rows.Add(IntroductoryText);
        }
    }
}
