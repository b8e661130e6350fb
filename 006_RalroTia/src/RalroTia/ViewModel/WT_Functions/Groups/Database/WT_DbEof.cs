/*
 * Defines the DbEof entry of the database group, with one row for the integer variable that
 * receives its return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Database
{
    class WT_DbEof : _Database
    {
        #region public functions

        public WT_DbEof() {
            Name = "DbEof";
            Description = Resources.Functions_DbEof_Description;
            _helpLink = Resources.Help_DbEof;
            // Uses the plain integer-variable hint, like DbBof and DbRecordCount, instead of the
            // optional one.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, true));
        }

        #endregion
    }
}
