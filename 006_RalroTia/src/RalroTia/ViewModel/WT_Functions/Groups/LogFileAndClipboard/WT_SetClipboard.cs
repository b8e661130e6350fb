/*
 * Registers the "SetClipboard" function entry in the log file and clipboard group, with a
 * description, a help link and one row.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.LogFileAndClipboard
{
    class WT_SetClipboard : _LogFileAndClipboard
    {
        public WT_SetClipboard()
        {
            Name = "SetClipboard";
            Description = Resources.Functions_SetClipboard_Description;
            _helpLink = Resources.Help_SetClipboard;
            // The source string is the only row, and no return row is added.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_StringSource, Resources.Functions_Global_String));
        }
    }
}
