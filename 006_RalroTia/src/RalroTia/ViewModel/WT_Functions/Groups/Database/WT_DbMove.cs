/*
 * Defines the DbMove entry of the database group, with an integer position row followed by an
 * optional integer return row.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Database
{
    class WT_DbMove : _Database
    {
        #region public functions

        public WT_DbMove() {
            Name = "DbMove";
            Description = Resources.Functions_DbMove_Description;
            _helpLink = Resources.Help_DbMove;
            // Position takes the plain integer hint, not a variable hint, and omits the trailing
            // true.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_Position, Resources.Functions_Global_Integer));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }

        #endregion
    }
}
