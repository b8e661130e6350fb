/*
 * Defines FileTime$ in the File group as a browsed file name followed by a required string return
 * variable.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.File
{
    internal class WT_FileTime : _File
    {
        public WT_FileTime()
        {
            Name = "FileTime$";
            Description = Resources.Functions_FileTime_Description;
            // The help key spells the trailing $ of the name as S.
            _helpLink = Resources.Help_FileTimeS;
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true));
        }
    }
}
