/*
 * Defines the WriteExcel entry of the Excel group. It has six rows in order: a file picker, a cell
 * range string, a string array holding the data, two optional password strings, and an optional
 * integer return variable.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Excel
{
    class WT_WriteExcel : _Excel
    {
        #region public functions

        public WT_WriteExcel() {
            Name = "WriteExcel";
            Description = Resources.Functions_WriteExcel_Description;
            _helpLink = Resources.Help_WriteExcel;
            // The "All files|*.*" filter lets the picker accept any extension, unlike Include,
            // which limits it to *.src.
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_CellRange, Resources.Functions_Global_String));
            // The data row takes a string array hint rather than a single value or variable.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ResultArray, Resources.Functions_Global_StringArray));
            // The read and edit passwords both use the optional string hint, so they sit between
            // the required rows and the return row.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReadPassword, Resources.Functions_Global_OptionalString));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_EditPassword, Resources.Functions_Global_OptionalString));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }

        #endregion
    }
}
