/*
 * Defines the DbMoveLast entry of the database group, with no input row and only an optional
 * integer variable for the return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Database
{
    class WT_DbMoveLast : _Database
    {
        #region public functions

        public WT_DbMoveLast() {
            Name = "DbMoveLast";
            Description = Resources.Functions_DbMoveLast_Description;
            _helpLink = Resources.Help_DbMoveLast;
            // Same return row as DbMoveFirst, DbMoveNext and DbMovePrev.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }

        #endregion
    }
}
