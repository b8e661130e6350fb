/*
 * Defines the DirTree function entry, which has the same row layout as Dir plus one paths-array
 * row. The constructor sets Name, Description and help link from resources, then appends seven
 * rows in call order, ending with an optional integer result.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_DirTree : _System
    {
        public
            WT_DirTree()
        {
            Name = "DirTree";
            Description = Properties.Resources.Functions_DirTree_Description;
            _helpLink = Properties.Resources.Help_DirTree;
            Rows.Add(new Elements.RowBrowseViewModel(Properties.Resources.Functions_Global_FileSpecification, "", true));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_LongNamesArray, Properties.Resources.Functions_Global_StringArray));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ShortNamesArray, Properties.Resources.Functions_Global_StringArray));
            // The paths array sits between the short-names and attributes arrays, so the
            // attributes, options and result rows each move down one position compared with Dir.
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_PathsArray, Properties.Resources.Functions_Global_StringArray));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_AttributesArray, Properties.Resources.Functions_Global_StringArray));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_Options, Properties.Resources.Functions_Global_String));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
