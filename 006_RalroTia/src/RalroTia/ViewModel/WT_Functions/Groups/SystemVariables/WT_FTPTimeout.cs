/*
 * Describes the FTPTimeout system variable as one integer row. The base class pastes it as an
 * assignment to #FTPTimeout.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_FTPTimeout : _SystemVariable
    {
        public WT_FTPTimeout() : base()
        {
            Name = "FTPTimeout";
            Description = Properties.Resources.Functions_FTPTimeout_Description;
            _helpLink = Properties.Resources.Help_FTPTimeout;

            // The label "#FTPTimeout = " relies on Name being set above. An entry of 30 pastes
            // "#FTPTimeout = 30".
            RowEditViewModel IntroductoryText = new RowEditViewModel(Title + " = ", Properties.Resources.Functions_Global_Integer);
            Rows.Add(IntroductoryText);
        }
    }
}
