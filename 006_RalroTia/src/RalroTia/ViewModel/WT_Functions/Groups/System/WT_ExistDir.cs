/*
 * Defines the ExistDir function entry, the directory counterpart of Exist: a directory-browse row
 * and a required integer result row.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_ExistDir : _System
    {
        public
            WT_ExistDir()
        {
            Name = "ExistDir";
            Description = Properties.Resources.Functions_ExistDir_Description;
            _helpLink = Properties.Resources.Help_ExistsDir;
            // An empty filter with true matches the other directory rows rather than Exist's file
            // row.
            Rows.Add(new Elements.RowBrowseViewModel(Properties.Resources.Functions_Global_DirectoryName, "", true));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true));
        }
    }
}
