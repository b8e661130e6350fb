/*
 * Registers MkDir with a directory-browse row and an optional integer return row, in call order.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;

    // Syntax: MkDir(DirectoryName, [ReturnValue])
    class WT_MkDir : _System
    {
        public WT_MkDir()
        {
            Name = "MkDir";
            Description = Resources.Functions_MkDir_Description;
            _helpLink = Resources.Help_MkDir;

            // Folder: true sets this browse row for a directory, and no file filter is passed.
            RowBrowseViewModel row1 = new RowBrowseViewModel(Resources.Functions_Global_DirectoryName, Folder: true);
            Rows.Add(row1);

            // OptionalIntegerVariable matches the square brackets around ReturnValue in the
            // syntax.
            RowEditViewModel row2 = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, Out: true);
            Rows.Add(row2);
        }
    }
}
