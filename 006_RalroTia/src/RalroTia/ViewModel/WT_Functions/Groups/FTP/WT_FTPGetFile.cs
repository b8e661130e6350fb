/*
 * Registers the "FTPGetFile" function entry in the FTP group with five rows. Their order is remote
 * files, local folder, mode, local file and return value. The rows mix three row kinds: a browse
 * row, edit rows and a combo row.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.FTP
{
    class WT_FTPGetFile : _FTP
    {
        public WT_FTPGetFile()
        {
            Name = "FTPGetFile";
            Description = Resources.Functions_FTPGetFile_Description;
            _helpLink = Resources.Help_FtpGetFile;
            // The browse row gets an empty filter string and true as its third argument, unlike
            // the filtered browse rows in LogFile and Run.
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_RemoteFiles, "", true));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_LocalFolder, Resources.Functions_Global_String));
            // The leading empty string gives the mode combo a blank choice beside "ASCII" and
            // "Binary", and the row carries the Optional hint.
            Rows.Add(new RowComboViewModel(Resources.Functions_Global_Mode, new string[] { "", "ASCII", "Binary" }, false, Resources.Functions_Global_Optional));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_LocalFile, Resources.Functions_Global_OptionalString));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
