/*
 * Defines FileVersion$ in the File group, with one browsed file name row and a required string
 * return-value row.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.File
{
    internal class WT_FileVersion : _File
    {
        public WT_FileVersion()
        {
            Name = "FileVersion$";
            Description = Resources.Functions_FileVersion_Description;
            _helpLink = Resources.Help_FileVersionS;
            // Each function shown whose name ends in $ gets a string return row here.
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true));
        }
    }
}
