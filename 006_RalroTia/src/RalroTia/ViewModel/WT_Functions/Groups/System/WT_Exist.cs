/*
 * Defines the Exist function entry: a name, a description and help link from resources, a
 * file-browse row filtered to all files, and a required integer result row.
 */
using System.ComponentModel;

namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_Exist : _System
    {
        public
            WT_Exist()
        {
            Name = "Exist";
            Description = Properties.Resources.Functions_Exist_Description;
            _helpLink = Properties.Resources.Help_Exist;
            // The filter uses the file-dialog description|pattern form, and this row passes false
            // where the directory rows pass true.
            Rows.Add(new Elements.RowBrowseViewModel(Properties.Resources.Functions_Global_FileName, "All files|*.*", false));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true));
        }
    }
}
