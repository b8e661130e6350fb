/*
 * Registers the "LogFile" function entry in the log file and clipboard group, with a description,
 * a help link, a file browse row and two combo rows.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.LogFileAndClipboard
{
    class WT_LogFile : _LogFileAndClipboard
    {
        public WT_LogFile()
        {
            Name = "LogFile";
            Description = Resources.Functions_LogFile_Description;
            _helpLink = Resources.Help_LogFile;
            // The filter follows the file-dialog "label|pattern" form, so "*.*" matches every
            // file.
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            // Both combo rows offer only "0" and "1", pass false, and have an empty hint.
            Rows.Add(new RowComboViewModel(Resources.Functions_Global_Type, new string[] { "0", "1" }, false, ""));
            Rows.Add(new RowComboViewModel(Resources.Functions_Global_Mode, new string[] { "0", "1" }, false, ""));
        }
    }
}
