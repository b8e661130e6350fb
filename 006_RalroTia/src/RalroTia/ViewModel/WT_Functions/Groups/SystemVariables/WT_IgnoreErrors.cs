/*
 * Describes setting the IgnoreErrors system variable through a 0/1 combo. The base class pastes
 * the choice as an assignment to #IgnoreErrors.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_IgnoreErrors : _SystemVariable
    {
        public WT_IgnoreErrors() : base()
        {
            Name = "IgnoreErrors";
            Description = Properties.Resources.Functions_IgnoreErrors_Description;
            _helpLink = Properties.Resources.Help_IgnoreErrors;

            // Only 0 and 1 are offered. Content 1 pastes "#IgnoreErrors = 1".
            RowComboViewModel IntroductoryText = new RowComboViewModel(Title + " = ", new string[] { "0", "1" });
            Rows.Add(IntroductoryText);
        }
    }
}
