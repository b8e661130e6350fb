/*
 * Defines ExecExcelMacro in the Excel group with four rows: a browsed file, a macro name, an
 * integer timeout and an optional integer return value. Only the return-value row passes true as
 * the third argument.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Excel
{
    internal class WT_ExecExcelMacro : _Excel
    {
        public WT_ExecExcelMacro()
        {
            Name = "ExecExcelMacro";
            Description = Resources.Functions_ExecExcelMacro_Description;
            _helpLink = Resources.Help_ExecExcelMacro;
            // The filter string follows the file dialog format of description|pattern, so *.* lets
            // any file be picked.
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_MacroName, Resources.Functions_Global_String));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_Timeout, Resources.Functions_Global_Integer));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
