/*
 * Base for the log file and clipboard entries; its constructor sets the shared Group before the
 * subclass constructor bodies run.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.WT_Functions.Groups.LogFileAndClipboard
{
    class _LogFileAndClipboard : WT_FunctionBase
    {
        public _LogFileAndClipboard()
        {
            Group = Resources.Functions_Group_LogFileAndClipboard;
        }
    }
}
