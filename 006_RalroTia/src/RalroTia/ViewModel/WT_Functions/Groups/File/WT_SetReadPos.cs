/*
 * Defines SetReadPos in the File group as a browsed file name, an integer value and an optional
 * integer return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.File
{
    internal class WT_SetReadPos : _File
    {
        public WT_SetReadPos()
        {
            Name = "SetReadPos";
            Description = Resources.Functions_SetReadPos_Description;
            _helpLink = Resources.Help_SetReadPos;
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            // The value row is a plain Integer input. The matching GetReadPos instead returns its
            // position through a required integer variable.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_Value, Resources.Functions_Global_Integer));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
