/*
 * Defines the Hundreds entry of the date and time group, with no input row and only an integer
 * variable for the return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.DateTime
{
    class WT_Hundreds : _DateTime
    {
        #region public functions

        public WT_Hundreds()
        {
            // Unlike the $-suffixed entries of this group, the name has no suffix and the return
            // hint is integer.
            Name = "Hundreds";
            Description = Resources.Functions_Hundreds_Description;
            _helpLink = Resources.Help_Hundreds;
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, true));
        }

        #endregion
    }
}
