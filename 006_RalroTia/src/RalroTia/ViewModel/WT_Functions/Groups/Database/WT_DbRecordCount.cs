/*
 * Defines the DbRecordCount entry of the database group, with one row for the integer variable
 * that receives the result.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Database
{
    class WT_DbRecordCount : _Database
    {
        #region public functions

        public WT_DbRecordCount() {
            Name = "DbRecordCount";
            Description = Resources.Functions_DbRecordCount_Description;
            _helpLink = Resources.Help_DbRecordCount;
            // Uses the plain integer-variable hint, like DbBof and DbEof, not the optional one.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, true));
        }

        #endregion
    }
}
