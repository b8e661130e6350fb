/*
 * Registers the "FTPExistFile" function entry in the FTP group, with a description, a help link, a
 * file-name string row and a return-value row.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.FTP
{
    class WT_FTPExistFile : _FTP
    {
        public WT_FTPExistFile()
        {
            Name = "FTPExistFile";
            Description = Resources.Functions_FTPExistFile_Description;
            _helpLink = Resources.Help_FtpExistFile;
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_FileName, Resources.Functions_Global_String));
            // As in FTPExistDir, the return row uses the required integer-variable type, not the
            // optional one.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, true));
        }
    }
}
