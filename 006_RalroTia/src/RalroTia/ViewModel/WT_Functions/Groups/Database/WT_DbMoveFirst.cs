/*
 * Defines the DbMoveFirst entry of the database group, with no input row and only an optional
 * integer variable for the return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Database
{
    class WT_DbMoveFirst : _Database
    {
        #region public functions

        public WT_DbMoveFirst() {
            Name = "DbMoveFirst";
            Description = Resources.Functions_DbMoveFirst_Description;
            _helpLink = Resources.Help_DbMoveFirst;
            // Same return row as DbMoveLast, DbMoveNext and DbMovePrev.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }

        #endregion
    }
}
