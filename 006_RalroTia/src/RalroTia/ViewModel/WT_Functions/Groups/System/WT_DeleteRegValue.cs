/*
 * Defines the DeleteRegValue function entry: a name, a description and help link from resources,
 * then a path string row followed by an optional integer result row.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_DeleteRegValue : _System
    {
        public
            WT_DeleteRegValue()
        {
            Name = "DeleteRegValue";
            Description = Properties.Resources.Functions_DeleteRegValue_Description;
            _helpLink = Properties.Resources.Help_DeleteRegValue;
            // The row set is the same as DeleteRegKey's, so only Name, Description and the help
            // resource tell these two entries apart.
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_Path, Properties.Resources.Functions_Global_String));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
