/*
 * Defines the DbMoveNext entry of the database group, with no input row and only an optional
 * integer variable for the return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Database
{
    class WT_DbMoveNext : _Database
    {
        #region public functions

        public WT_DbMoveNext() {
            Name = "DbMoveNext";
            Description = Resources.Functions_DbMoveNext_Description;
            _helpLink = Resources.Help_DbMoveNext;
            // Same return row as DbMoveFirst, DbMoveLast and DbMovePrev.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }

        #endregion
    }
}
