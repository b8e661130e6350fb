/*
 * Registers the "FTPPutFile" function entry in the FTP group with five rows. It mirrors FTPGetFile
 * with local and remote swapped: local files to browse, a remote folder, a mode, an optional
 * remote file name and a return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.FTP
{
    class WT_FTPPutFile : _FTP
    {
        public WT_FTPPutFile()
        {
            Name = "FTPPutFile";
            Description = Resources.Functions_FTPPutFile_Description;
            _helpLink = Resources.Help_FtpPutFile;
            // As in FTPGetFile, the browse row has no filter string and passes true.
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_LocalFiles, "", true));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_RemoteFolder, Resources.Functions_Global_String));
            // The mode combo offers the same three choices as FTPGetFile, with a blank first entry
            // and the Optional hint.
            Rows.Add(new RowComboViewModel(Resources.Functions_Global_Mode, new string[] { "", "ASCII", "Binary" }, false, Resources.Functions_Global_Optional));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_RemoteFile, Resources.Functions_Global_OptionalString));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
