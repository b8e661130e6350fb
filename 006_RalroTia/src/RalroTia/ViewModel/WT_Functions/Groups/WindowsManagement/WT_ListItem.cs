/*
 * Defines ListItem$ with three rows in sequence: a spy-picked window name, an integer item rank,
 * and a string variable that receives the return value.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_ListItem : _WindowsManagement
    {
        public WT_ListItem()
        {
            Name = "ListItem$";
            Description = Properties.Resources.Functions_ListItem_Description;
            _helpLink = Properties.Resources.Help_ListItemS;

            //Parameter: 
            Elements.RowSpyViewModel winName = new Elements.RowSpyViewModel(Properties.Resources.Functions_Global_WindowName);
            Rows.Add(winName);

            // The rank is a free integer field, and this constructor enforces no range or starting
            // index for it.
            Elements.RowEditViewModel itemRank = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ItemRank, Properties.Resources.Functions_Global_Integer);
            base.Rows.Add(itemRank);

            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_StringVariable, true);
            base.Rows.Add(returnValue1);
        }
    }
}
