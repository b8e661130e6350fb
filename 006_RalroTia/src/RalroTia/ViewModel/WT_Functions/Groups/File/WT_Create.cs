/*
 * Defines the File group's Create function as a browsed file name plus an optional integer return
 * value, with name, description and help key set first.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.File
{
    internal class WT_Create : _File
    {
        public WT_Create()
        {
            Name = "Create";
            Description = Resources.Functions_Create_Description;
            _helpLink = Resources.Help_Create;
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
