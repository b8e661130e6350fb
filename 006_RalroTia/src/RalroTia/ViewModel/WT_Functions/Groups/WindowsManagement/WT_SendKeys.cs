/*
 * Defines SendKeys with a string key list and an optional mode picker. Like MoveMouse, it adds no
 * return-value row.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_SendKeys : _WindowsManagement
    {
        public WT_SendKeys()
        {
            Name = "SendKeys";
            Description = Properties.Resources.Functions_SendKeys_Description;
            _helpLink = Properties.Resources.Help_SendKeys;

            //Parameter: 
            Elements.RowEditViewModel keyList = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_KeyList, Properties.Resources.Functions_Global_String);
            base.Rows.Add(keyList);

            // The choices are an empty entry and "NoActivate". SendKeysEncrypted offers the same
            // list.
            Elements.RowComboViewModel mode = new Elements.RowComboViewModel(Properties.Resources.Functions_Global_Mode, new string[] { "", "NoActivate" }, false, Properties.Resources.Functions_Global_Optional);
            base.Rows.Add(mode);
        }
    }
}
