/*
 * Defines GetReadPos in the File group. It takes a browsed file name, and its return row is a
 * required integer variable rather than an optional one.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.File
{
    internal class WT_GetReadPos : _File
    {
        public WT_GetReadPos()
        {
            Name = "GetReadPos";
            Description = Resources.Functions_GetReadPos_Description;
            _helpLink = Resources.Help_GetReadPos;
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, true));
        }
    }
}
