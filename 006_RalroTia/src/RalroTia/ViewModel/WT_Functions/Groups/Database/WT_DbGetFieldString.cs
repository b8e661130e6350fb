/*
 * Defines the DbGetFieldString entry of the database group. It has three rows in order: the field
 * name as a string, the string variable that takes the field value, and an optional integer return
 * variable.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Database
{
    class WT_DbGetFieldString : _Database
    {
        #region public functions

        public WT_DbGetFieldString() {
            Name = "DbGetFieldString";
            Description = Resources.Functions_DbGetFieldString_Description;
            _helpLink = Resources.Help_DbGetFieldString;
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_FieldName, Resources.Functions_Global_String));
            // Only the hint differs from DbGetFieldNumeric: the value row expects a string
            // variable.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_FieldValue, Resources.Functions_Global_StringVariable));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }

        #endregion
    }
}
