/*
 * Defines FileDate$ in the File group as a browsed file name and a required string return
 * variable.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.File
{
    internal class WT_FileDate : _File
    {
        public WT_FileDate()
        {
            Name = "FileDate$";
            Description = Resources.Functions_FileDate_Description;
            // As with the other $ names, the help key replaces $ with S.
            _helpLink = Resources.Help_FileDateS;
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true));
        }
    }
}
