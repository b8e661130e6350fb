/*
 * Describes the Precision system variable as one integer row. The base class pastes it as an
 * assignment to #Precision.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_Precision : _SystemVariable
    {
        public WT_Precision() : base()
        {
            Name = "Precision";
            Description = Properties.Resources.Functions_Precision_Description;
            _helpLink = Properties.Resources.Help_Precision;

            // The label "#Precision = " relies on Name being set above. An entry of 3 pastes
            // "#Precision = 3".
            RowEditViewModel IntroductoryText = new RowEditViewModel(Title + " = ", Properties.Resources.Functions_Global_Integer);
            Rows.Add(IntroductoryText);
        }
    }
}
