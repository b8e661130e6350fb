/*
 * Describes the ExecuteDelay system variable as one integer row. The base class pastes it as an
 * assignment to #ExecuteDelay.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_ExecuteDelay : _SystemVariable
    {
        public WT_ExecuteDelay() : base()
        {
            Name = "ExecuteDelay";
            Description = Properties.Resources.Functions_ExecuteDelay_Description;
            _helpLink = Properties.Resources.Help_ExecuteDelay;

            // The label "#ExecuteDelay = " relies on Name being set above. An entry of 100 pastes
            // "#ExecuteDelay = 100".
            RowEditViewModel IntroductoryText = new RowEditViewModel(Title + " = ", Properties.Resources.Functions_Global_Integer);
            Rows.Add(IntroductoryText);
        }
    }
}
