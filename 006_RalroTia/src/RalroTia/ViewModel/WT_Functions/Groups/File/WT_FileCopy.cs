/*
 * Defines FileCopy in the File group: two browsed file rows for source and target, an overwrite
 * choice and an optional integer return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.File
{
    internal class WT_FileCopy : _File
    {
        public WT_FileCopy()
        {
            Name = "FileCopy";
            Description = Resources.Functions_FileCopy_Description;
            _helpLink = Resources.Help_FileCopy;
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_SourceFileName, "All files|*.*"));
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_TargetFileName, "All files|*.*"));
            // The combo offers an empty entry or forced. Its last argument is an empty string
            // here, while Read and Write pass the Optional resource text.
            Rows.Add(new RowComboViewModel(Resources.Functions_Global_Overwrite, new string[] { "", "forced" }, false, ""));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
