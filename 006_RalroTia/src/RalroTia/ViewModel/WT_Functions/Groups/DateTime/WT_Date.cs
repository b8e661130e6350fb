/*
 * Defines the Date$ entry of the date and time group, with an optional format picker and a string
 * variable for the return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.DateTime
{
    class WT_Date : _DateTime
    {
        #region public functions

        public WT_Date()
        {
            // The name keeps the $ suffix, while the help resource key spells it with S.
            Name = "Date$";
            Description = Resources.Functions_Date_Description;
            _helpLink = Resources.Help_DateS;
            // The empty first choice lets the format stay unset, matching the Optional hint; the
            // other choices are "0" and "1".
            Rows.Add(new RowComboViewModel(Resources.Functions_Global_Format, new string[] { "", "0", "1" }, false, Resources.Functions_Global_Optional));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true));
        }

        #endregion
    }
}
