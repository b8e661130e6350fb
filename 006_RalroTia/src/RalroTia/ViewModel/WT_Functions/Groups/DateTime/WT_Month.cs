/*
 * Defines the Month$ entry of the date and time group, with no input row and only a string
 * variable for the return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.DateTime
{
    class WT_Month : _DateTime
    {
        #region public functions

        public WT_Month()
        {
            // The name keeps the $ suffix, while the help key uses S.
            Name = "Month$";
            Description = Resources.Functions_Month_Description;
            _helpLink = Resources.Help_MonthS;
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true));
        }

        #endregion
    }
}
