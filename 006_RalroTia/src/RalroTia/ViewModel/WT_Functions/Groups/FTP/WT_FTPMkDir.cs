/*
 * Registers the "FTPMkDir" function entry in the FTP group, with a description, a help link and
 * two rows: a new-folder string and an optional integer return variable.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.FTP
{
    class WT_FTPMkDir : _FTP
    {
        public WT_FTPMkDir()
        {
            Name = "FTPMkDir";
            Description = Resources.Functions_FTPMkDir_Description;
            _helpLink = Resources.Help_FtpMkDir;
            // This is the only input row, and it is typed as a plain string.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_NewFolder, Resources.Functions_Global_String));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
