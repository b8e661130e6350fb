/*
 * Describes setting the DbDateFormat system variable through a two-choice combo. The base class
 * pastes the choice as an assignment.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_DbDateFormat : _SystemVariable
    {
        public WT_DbDateFormat() : base()
        {
            Name = "DbDateFormat";
            Description = Properties.Resources.Functions_DbDateFormat_Description;
            _helpLink = Properties.Resources.Help_DbDateForma;

            // Only 0 and 1 are offered. If the row's content is 1, the paste is "#DbDateFormat =
            // 1".
            RowComboViewModel IntroductoryText = new RowComboViewModel(Title + " = ", new string[] { "0", "1" });
            Rows.Add(IntroductoryText);
        }
    }
}
