/*
 * Describes the HTMLPosRetry system variable as one integer row. The base class pastes it as an
 * assignment to #HTMLPosRetry.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_HTMLPosRetry : _SystemVariable
    {
        public WT_HTMLPosRetry() : base()
        {
            Name = "HTMLPosRetry";
            Description = Properties.Resources.Functions_HTMLPosRetry_Description;
            _helpLink = Properties.Resources.Help_HtmlPosRetry;

            // The label "#HTMLPosRetry = " relies on Name being set above. An entry of 5 pastes
            // "#HTMLPosRetry = 5".
            RowEditViewModel IntroductoryText = new RowEditViewModel(Title + " = ", Properties.Resources.Functions_Global_Integer);
            Rows.Add(IntroductoryText);
        }
    }
}
