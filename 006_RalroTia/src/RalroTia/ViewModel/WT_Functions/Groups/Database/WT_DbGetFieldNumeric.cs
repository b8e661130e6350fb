/*
 * Defines the DbGetFieldNumeric entry of the database group. It has three rows in order: the field
 * name as a string, the integer variable that takes the field value, and an optional integer
 * return variable.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Database
{
    class WT_DbGetFieldNumeric : _Database
    {
        #region public functions

        public WT_DbGetFieldNumeric() {
            Name = "DbGetFieldNumeric";
            Description = Resources.Functions_DbGetFieldNumeric_Description;
            _helpLink = Resources.Help_DbGetFieldNumeric;
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_FieldName, Resources.Functions_Global_String));
            // The field value row takes a variable hint like a return row but is built without the
            // trailing true.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_FieldValue, Resources.Functions_Global_IntegerVariable));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }

        #endregion
    }
}
