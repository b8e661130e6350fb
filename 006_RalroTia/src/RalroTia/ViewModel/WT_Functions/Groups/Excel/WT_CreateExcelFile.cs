/*
 * Defines CreateExcelFile in the Excel group as two rows, a string file name and an integer return
 * variable. Unlike most functions here, that return variable is required.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Excel
{
    internal class WT_CreateExcelFile : _Excel
    {
        public WT_CreateExcelFile()
        {
            Name = "CreateExcelFile";
            Description = Resources.Functions_CreateExcelFile_Description;
            _helpLink = Resources.Help_CreateExcelFile;
            // The file name is a plain string edit row, not a browse row with a file filter.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_FileName, Resources.Functions_Global_String));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, true));
        }
    }
}
