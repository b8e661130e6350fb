/*
 * Defines MoveMouse with integer X and Y rows and an optional mode picker. Unlike most entries in
 * this group, it adds no return-value row.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_MoveMouse : _WindowsManagement
    {
        public WT_MoveMouse()
        {
            Name = "MoveMouse";
            Description = Properties.Resources.Functions_MoveMouse_Description;
            _helpLink = Properties.Resources.Help_MoveMouse;

            //Parameter: 
            Elements.RowEditViewModel x = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_X, Properties.Resources.Functions_Global_Integer);
            base.Rows.Add(x);

            Elements.RowEditViewModel y = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_Y, Properties.Resources.Functions_Global_Integer);
            base.Rows.Add(y);

            // The choices are an empty entry and "absolute", and the last argument supplies the
            // optional-field label.
            Elements.RowComboViewModel mode = new Elements.RowComboViewModel(Properties.Resources.Functions_Global_Mode, new string[] { "", "absolute" }, false, Properties.Resources.Functions_Global_Optional);
            base.Rows.Add(mode);

        }
    }
}
