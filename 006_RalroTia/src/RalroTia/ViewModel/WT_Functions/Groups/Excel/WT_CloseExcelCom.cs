/*
 * Defines the CloseExcelCom function in the Excel group by setting its name, description and help
 * key, then adding a single optional integer return-value row.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Excel
{
    internal class WT_CloseExcelCom : _Excel
    {
        public WT_CloseExcelCom()
        {
            Name = "CloseExcelCom";
            Description = Resources.Functions_CloseExcelCom_Description;
            _helpLink = Resources.Help_CloseExcelCom;
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
