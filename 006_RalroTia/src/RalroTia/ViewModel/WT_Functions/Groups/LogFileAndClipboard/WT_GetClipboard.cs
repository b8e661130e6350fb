/*
 * Registers the "GetClipboard$" function entry in the log file and clipboard group, with a
 * description, a help link and one row.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.LogFileAndClipboard
{
    class WT_GetClipboard : _LogFileAndClipboard
    {
        public WT_GetClipboard()
        {
            Name = "GetClipboard$";
            Description = Resources.Functions_GetClipboard_Description;
            _helpLink = Resources.Help_GetClipboardS;
            // The string-variable return row is the only row, so this entry takes no inputs.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true));
        }
    }
}
