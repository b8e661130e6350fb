/*
 * Defines the CurDir$ function entry: a name, a description and help link from resources, and a
 * single row for the string variable that takes the result.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_CurDir : _System
    {
        public
            WT_CurDir()
        {
            Name = "CurDir$";
            Description = Properties.Resources.Functions_CurDir_Description;
            _helpLink = Properties.Resources.Help_CurDirS;
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_StringVariable, true));
        }
    }
}
