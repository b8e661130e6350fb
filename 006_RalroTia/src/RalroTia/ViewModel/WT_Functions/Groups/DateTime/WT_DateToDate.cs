/*
 * Defines the DateToDate$ entry of the date and time group. It has rows for an interval string, an
 * integer number and a date string, in that order, followed by a string variable for the return
 * value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.DateTime
{
    class WT_DateToDate : _DateTime
    {
        #region public functions

        public WT_DateToDate()
        {
            Name = "DateToDate$";
            Description = Resources.Functions_DateToDate_Description;
            _helpLink = Resources.Help_DateToDateS;
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_Interval, Resources.Functions_Global_String));
            // Number is the only input with the integer hint; interval and date use the string
            // hint.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_Number, Resources.Functions_Global_Integer));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_Date, Resources.Functions_Global_String));
            // The return row uses a string variable, unlike DateBetween, which returns an integer.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true));
        }

        #endregion
    }
}
