/*
 * Describes the ClickScrollBar entry for the editor. The constructor sets its name, description
 * and help link from resources, then adds three parameter rows to the inherited Rows in this
 * sequence: an identifier text field, an integer count field and a mode picker.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_ClickScrollBar : _WindowsManagement
    {
        public WT_ClickScrollBar()
        {
            Name = "ClickScrollBar";
            Description = Properties.Resources.Functions_ClickScrollBar_Description;
            _helpLink = Properties.Resources.Help_ClickScrollBar;

            //Parameter: 
            Elements.RowEditViewModel winName = new Elements.RowEditViewModel(Properties.Resources.Functions_ClickScrollBar_identifier, Properties.Resources.Functions_Global_String);
            base.Rows.Add(winName);

            Elements.RowEditViewModel count = new Elements.RowEditViewModel(Properties.Resources.Functions_ClickScrollBar_count, Properties.Resources.Functions_Global_Integer);
            base.Rows.Add(count);

            // The mode row has exactly three fixed choices. It uses the two-argument constructor,
            // so it gets none of the extra arguments that the optional combos in this group pass.
            Elements.RowComboViewModel mode = new Elements.RowComboViewModel(Properties.Resources.Functions_ClickScrollBar_mode, new string[] { "line", "pg", "abs" });
            base.Rows.Add(mode);
        }
    }
}
