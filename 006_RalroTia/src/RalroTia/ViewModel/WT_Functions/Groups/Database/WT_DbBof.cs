/*
 * Defines the DbBof entry of the database group, with one row for the integer variable that
 * receives its return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Database
{
    class WT_DbBof : _Database
    {
        #region public functions

        public WT_DbBof() {
            Name = "DbBof";
            Description = Resources.Functions_DbBof_Description;
            _helpLink = Resources.Help_DbBof;
            // Uses the plain integer-variable hint, not the optional one; the trailing true
            // appears on every return-value row in these files.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, true));
        }

        #endregion
    }
}
