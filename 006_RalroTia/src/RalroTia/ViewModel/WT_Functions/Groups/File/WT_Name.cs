/*
 * Defines the File group's Name function with two browse rows, old name and new name, followed by
 * an optional integer return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.File
{
    internal class WT_Name : _File
    {
        public WT_Name()
        {
            Name = "Name";
            Description = Resources.Functions_Name_Description;
            _helpLink = Resources.Help_Name;
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_OldName, "All files|*.*"));
            // Both names use browse rows with the same all-files filter, so the new name can also
            // be picked from a dialog.
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_NewName, "All files|*.*"));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
