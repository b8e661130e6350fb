/*
 * Defines SendKeysEncrypted, which mirrors SendKeys except for its text row. That row is labeled
 * as the string to be encrypted and is created with encryption turned on.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_SendKeysEncrypted : _WindowsManagement
    {
        public WT_SendKeysEncrypted()
        {
            Name = "SendKeysEncrypted";
            Description = Properties.Resources.Functions_SendKeysEncrypted_Description;
            _helpLink = Properties.Resources.Help_SendKeysEncrypted;

            //Parameter: 
            Elements.RowEditViewModel encryptedString = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_StringToBeEncrypted, Properties.Resources.Functions_Global_String, encrypt: true);
            base.Rows.Add(encryptedString);

            Elements.RowComboViewModel mode = new Elements.RowComboViewModel(Properties.Resources.Functions_Global_Mode, new string[] { "", "NoActivate" }, false, Properties.Resources.Functions_Global_Optional);
            base.Rows.Add(mode);
        }
    }
}
