/*
 * Describes the PauseTimeout system variable as one integer row. The base class pastes it as an
 * assignment to #PauseTimeout.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_PauseTimeout : _SystemVariable
    {
        public WT_PauseTimeout() : base()
        {
            Name = "PauseTimeout";
            Description = Properties.Resources.Functions_PauseTimeout_Description;
            _helpLink = Properties.Resources.Help_PauseTimeout;

            // The label "#PauseTimeout = " relies on Name being set above. An entry of 20 pastes
            // "#PauseTimeout = 20".
            RowEditViewModel IntroductoryText = new RowEditViewModel(Title + " = ", Properties.Resources.Functions_Global_Integer);
            Rows.Add(IntroductoryText);
        }
    }
}
