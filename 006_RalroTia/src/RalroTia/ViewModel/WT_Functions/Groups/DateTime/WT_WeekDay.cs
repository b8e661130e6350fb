/*
 * Defines the WeekDay entry of the date and time group, with no input row and only an integer
 * variable for the return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.DateTime
{
    class WT_WeekDay : _DateTime
    {
        #region public functions

        public WT_WeekDay()
        {
            // Like Hundreds, the name has no $ suffix and the return hint is integer.
            Name = "WeekDay";
            Description = Resources.Functions_WeekDay_Description;
            _helpLink = Resources.Help_WeekDay;
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, true));
        }

        #endregion
    }
}
