/*
 * Defines the DelTree function entry: a name, a description and help link from resources, a
 * directory-browse row, and an optional integer result row.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_DelTree : _System
    {
        public
            WT_DelTree()
        {
            Name = "DelTree";
            Description = Properties.Resources.Functions_DelTree_Description;
            _helpLink = Properties.Resources.Help_DelTree;
            // This row passes an empty filter and true, while the file-browse rows in Exist and
            // External pass "All files|*.*" and false.
            Rows.Add(new Elements.RowBrowseViewModel(Properties.Resources.Functions_Global_DirectoryName, "", true));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
