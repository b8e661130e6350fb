/*
 * Describes the SendKeysDelay system variable as one integer row. The base class pastes it as an
 * assignment to #SendKeysDelay.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_SendKeysDelay : _SystemVariable
    {
        public WT_SendKeysDelay() : base()
        {
            Name = "SendKeysDelay";
            Description = Properties.Resources.Functions_SendKeysDelay_Description;
            _helpLink = Properties.Resources.Help_SendKeysDelay;

            // The label "#SendKeysDelay = " relies on Name being set above. An entry of 50 pastes
            // "#SendKeysDelay = 50".
            RowEditViewModel IntroductoryText = new RowEditViewModel(Title + " = ", Properties.Resources.Functions_Global_Integer);
            Rows.Add(IntroductoryText);
        }
    }
}
