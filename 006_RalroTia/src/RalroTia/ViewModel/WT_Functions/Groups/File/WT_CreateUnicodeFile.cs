/*
 * Defines CreateUnicodeFile in the File group with the same two rows as Create: a browsed file
 * name and an optional integer return value. Only the description and help key differ.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.File
{
    internal class WT_CreateUnicodeFile : _File
    {
        public WT_CreateUnicodeFile()
        {
            Name = "CreateUnicodeFile";
            Description = Resources.Functions_CreateUnicodeFile_Description;
            _helpLink = Resources.Help_CreateUnicodeFile;
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
