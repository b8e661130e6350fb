/*
 * Defines the DbMovePrev entry of the database group, with no input row and only an optional
 * integer variable for the return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Database
{
    class WT_DbMovePrev : _Database
    {
        #region public functions

        public WT_DbMovePrev() {
            Name = "DbMovePrev";
            Description = Resources.Functions_DbMovePrev_Description;
            _helpLink = Resources.Help_DbMovePrev;
            // Same return row as DbMoveFirst, DbMoveLast and DbMoveNext.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }

        #endregion
    }
}
