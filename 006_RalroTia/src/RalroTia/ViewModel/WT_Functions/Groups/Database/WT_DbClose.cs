/*
 * Defines the DbClose entry of the database group, whose only row is an optional integer variable
 * for the return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Database
{
    class WT_DbClose : _Database
    {
        #region public functions

        public WT_DbClose() {
            Name = "DbClose";
            Description = Resources.Functions_DbClose_Description;
            _helpLink = Resources.Help_DbClose;
            // The optional hint here differs from DbBof and DbEof, which use the plain
            // integer-variable hint.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }

        #endregion
    }
}
