/*
 * Describes the Encrypt string function. The constructor sets its name, description and help link,
 * then adds three rows in order: the source string, the string variable that receives the
 * encrypted text, and an optional integer variable for the return value.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.StringManagement
{
    class WT_Encrypt : _StringManagement
    {
        public WT_Encrypt() : base()
        {
            Name = "Encrypt";
            Description = Properties.Resources.Functions_Encrypt_Description;
            _helpLink = Properties.Resources.Help_Encrypt;

            RowEditViewModel SourceString = new RowEditViewModel(Properties.Resources.Functions_Global_SourceString, Properties.Resources.Functions_Global_String);
            Rows.Add(SourceString);

            RowEditViewModel EncryptedString = new RowEditViewModel(Properties.Resources.Functions_Global_EncryptedText, Properties.Resources.Functions_Global_StringVariable);
            Rows.Add(EncryptedString);

            // Only this row passes true as the third argument. Its hint asks for an optional
            // integer variable, while the row above asks for a string variable.
            RowEditViewModel Output = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true);
            Rows.Add(Output);
        }
    }
}
