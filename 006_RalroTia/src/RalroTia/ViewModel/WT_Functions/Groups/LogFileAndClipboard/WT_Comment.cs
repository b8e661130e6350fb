/*
 * Registers the "Comment" function entry in the log file and clipboard group, with a description,
 * a help link and one row.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.LogFileAndClipboard
{
    class WT_Comment : _LogFileAndClipboard
    {
        public WT_Comment()
        {
            Name = "Comment";
            Description = Resources.Functions_Comment_Description;
            _helpLink = Resources.Help_Comment;
            // The comment text is the only row, and it is typed as a string.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_Comment, Resources.Functions_Global_String));
        }
    }
}
