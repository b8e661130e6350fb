/*
 * Registers the "FTPCurrentDir" function entry in the FTP group, with a description, a help link
 * and two rows: a current-folder string variable and an optional integer return variable.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.FTP
{
    class WT_FTPCurrentDir : _FTP
    {
        public WT_FTPCurrentDir()
        {
            Name = "FTPCurrentDir";
            Description = Resources.Functions_FTPCurrentDir_Description;
            _helpLink = Resources.Help_FtpCurrentDir;
            // This folder row is typed as a string variable rather than a plain string.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_CurrentFolder, Resources.Functions_Global_StringVariable));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
