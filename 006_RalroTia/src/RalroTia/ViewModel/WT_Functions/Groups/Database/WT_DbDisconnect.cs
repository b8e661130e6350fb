/*
 * Defines the DbDisconnect entry of the database group, which has no input row, only an optional
 * integer variable for the return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Database
{
    class WT_DbDisconnect : _Database
    {
        #region public functions

        public WT_DbDisconnect() {
            Name = "DbDisconnect";
            Description = Resources.Functions_DbDisconnect_Description;
            _helpLink = Resources.Help_DbDisconnect;
            // Same return row as DbClose and the DbMove entries without a position.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }

        #endregion
    }
}
