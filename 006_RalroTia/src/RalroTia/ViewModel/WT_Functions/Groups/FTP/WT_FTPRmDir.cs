/*
 * Registers the "FTPRmDir" function entry in the FTP group, with a description, a help link and
 * two rows: a folder string and an optional integer return variable.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.FTP
{
    class WT_FTPRmDir : _FTP
    {
        public WT_FTPRmDir()
        {
            Name = "FTPRmDir";
            Description = Resources.Functions_FTPRmDir_Description;
            _helpLink = Resources.Help_FtpRmDir;
            // The folder is the only input row and is typed as a plain string.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_Folder, Resources.Functions_Global_String));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
