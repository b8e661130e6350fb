/*
 * Defines the DbSelect entry of the database group. It has three rows in order: the SQL query as a
 * string, a mode picked from a fixed list, and an optional integer return variable.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Database
{
    class WT_DbSelect : _Database
    {
        #region public functions

        public WT_DbSelect()
        {
            Name = "DbSelect";
            Description = Resources.Functions_DbSelect_Description;
            _helpLink = Resources.Help_DbSelect;
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_SqlQuery, Resources.Functions_Global_String));
            // The leading empty entry gives a choice with no mode, matching the Optional hint
            // passed last; the other choices are DYNASET and SNAPSHOT.
            Rows.Add(new RowComboViewModel(Resources.Functions_Global_Mode, new string[] { "", "DYNASET", "SNAPSHOT" }, false, Resources.Functions_Global_Optional));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }

        #endregion
    }
}
