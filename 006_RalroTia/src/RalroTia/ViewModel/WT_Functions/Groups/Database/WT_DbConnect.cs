/*
 * Defines the DbConnect entry of the database group, with a string row for the data source and an
 * optional integer return row.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Database
{
    class WT_DbConnect : _Database
    {
        #region public functions

        public WT_DbConnect() {
            Name = "DbConnect";
            Description = Resources.Functions_DbConnect_Description;
            _helpLink = Resources.Help_DbConnect;
            // The data source row is added first, so it comes before the return row in Rows.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_DataSource, Resources.Functions_Global_String));
            // Like the other return rows in these files, it is built with a trailing true, which
            // the data source row omits.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }

        #endregion
    }
}
