/*
 * Describes setting the DecimalSeparator$ system variable from a combo of comma or period. The
 * base class pastes the choice after "#DecimalSeparator$ = ".
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_DecimalSeparator : _SystemVariable
    {
        public WT_DecimalSeparator() : base()
        {
            Name = "DecimalSeparator$";
            Description = Properties.Resources.Functions_DecimalSeparator_Description;
            _helpLink = Properties.Resources.Help_DecimalSeparator;

            // Unlike the 0/1 combos, this one passes true as the third argument.
            RowComboViewModel IntroductoryText = new RowComboViewModel(Title + " = ", new string[] { ",", "." }, true);
            Rows.Add(IntroductoryText);
        }
    }
}
