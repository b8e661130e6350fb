/*
 * Defines FileAttr$ in the File group as a browsed file name plus a required string return
 * variable.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.File
{
    internal class WT_FileAttr : _File
    {
        public WT_FileAttr()
        {
            Name = "FileAttr$";
            Description = Resources.Functions_FileAttr_Description;
            // The help key ends in S where the function name ends in $.
            _helpLink = Resources.Help_FileAttrS;
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true));
        }
    }
}
