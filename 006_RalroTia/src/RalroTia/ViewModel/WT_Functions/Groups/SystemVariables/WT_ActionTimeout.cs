/*
 * Describes the ActionTimeout system variable as one integer row. The base class turns the entered
 * value into an assignment to #ActionTimeout.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_ActionTimeout : _SystemVariable
    {
        public WT_ActionTimeout() : base()
        {
            Name = "ActionTimeout";
            Description = Properties.Resources.Functions_ActionTimeout_Description;
            _helpLink = Properties.Resources.Help_ActionTimeout;

            // Name is set above, so the overridden Title already gives "#ActionTimeout" and the
            // label reads "#ActionTimeout = ".
            RowEditViewModel IntroductoryText = new RowEditViewModel(Title + " = ", Properties.Resources.Functions_Global_Integer);
            Rows.Add(IntroductoryText);
        }
    }
}
