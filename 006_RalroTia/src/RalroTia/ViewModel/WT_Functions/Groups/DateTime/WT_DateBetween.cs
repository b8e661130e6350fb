/*
 * Defines the DateBetween entry of the date and time group. It has string rows for the interval,
 * the first date and the second date, in that order, followed by an integer variable for the
 * return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.DateTime
{
    class WT_DateBetween : _DateTime
    {
        #region public functions

        public WT_DateBetween()
        {
            Name = "DateBetween";
            Description = Resources.Functions_DateBetween_Description;
            _helpLink = Resources.Help_DateBetween;
            // All three inputs use the string hint; only the return row passes the trailing true.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_Interval, Resources.Functions_Global_String));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_FirstDate, Resources.Functions_Global_String));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_SecondDate, Resources.Functions_Global_String));
            // The return variable is integer here, unlike DateToDate$, which returns a string.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, true));
        }

        #endregion
    }
}
