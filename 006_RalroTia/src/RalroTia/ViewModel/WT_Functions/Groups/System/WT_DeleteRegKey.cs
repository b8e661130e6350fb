/*
 * Defines the DeleteRegKey function entry: a name, a description and help link from resources,
 * then a path string row and an optional integer result row.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_DeleteRegKey : _System
    {
        public
            WT_DeleteRegKey()
        {
            Name = "DeleteRegKey";
            Description = Properties.Resources.Functions_DeleteRegKey_Description;
            _helpLink = Properties.Resources.Help_DeleteRegKey;
            // This row uses the two-argument form; only the result row below passes the extra true
            // argument.
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_Path, Properties.Resources.Functions_Global_String));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
