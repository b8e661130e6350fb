/*
 * Defines the DbExecute entry of the database group, with a string row for the command and an
 * optional integer return row.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Database
{
    class WT_DbExecute : _Database
    {
        #region public functions

        public WT_DbExecute() {
            Name = "DbExecute";
            Description = Resources.Functions_DbExecute_Description;
            _helpLink = Resources.Help_DbExecute;
            // The command row comes first and omits the trailing true that marks the return row
            // below.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_Command, Resources.Functions_Global_String));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }

        #endregion
    }
}
