/*
 * Describes the IgnoreHTMLCase system variable as a free integer row rather than a 0/1 combo. The
 * base class pastes it as an assignment.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_IgnoreHTMLCase : _SystemVariable
    {
        public WT_IgnoreHTMLCase() : base()
        {
            Name = "IgnoreHTMLCase";
            Description = Properties.Resources.Functions_IgnoreHTMLCase_Description;
            _helpLink = Properties.Resources.Help_IgnoreHtmlCase;

            // The label "#IgnoreHTMLCase = " relies on Name being set above. An entry of 1 pastes
            // "#IgnoreHTMLCase = 1".
            RowEditViewModel IntroductoryText = new RowEditViewModel(Title + " = ", Properties.Resources.Functions_Global_Integer);
            Rows.Add(IntroductoryText);
        }
    }
}
