/*
 * Describes the ExecTimeout system variable as one integer row. The base class pastes it as an
 * assignment to #ExecTimeout.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_ExecTimeout : _SystemVariable
    {
        public WT_ExecTimeout() : base()
        {
            Name = "ExecTimeout";
            Description = Properties.Resources.Functions_ExecTimeout_Description;
            _helpLink = Properties.Resources.Help_ExecTimeout;

            // The label "#ExecTimeout = " relies on Name being set above. An entry of 10 pastes
            // "#ExecTimeout = 10".
            RowEditViewModel IntroductoryText = new RowEditViewModel(Title + " = ", Properties.Resources.Functions_Global_Integer);
            Rows.Add(IntroductoryText);
        }
    }
}
