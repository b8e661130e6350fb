/*
 * Registers the "StopLog" function entry in the log file and clipboard group, with a description
 * and a help link. It adds no rows.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.LogFileAndClipboard
{
    class WT_StopLog : _LogFileAndClipboard
    {
        public WT_StopLog()
        {
            Name = "StopLog";
            Description = Resources.Functions_StopLog_Description;
            _helpLink = Resources.Help_StopLog;
        }
    }
}
