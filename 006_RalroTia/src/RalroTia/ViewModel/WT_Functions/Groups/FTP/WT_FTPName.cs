/*
 * Registers the "FTPName" function entry in the FTP group, with a description, a help link and
 * three rows: an old-file string, a new-file string and an optional integer return variable.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.FTP
{
    class WT_FTPName : _FTP
    {
        public WT_FTPName()
        {
            Name = "FTPName";
            Description = Resources.Functions_FTPName_Description;
            _helpLink = Resources.Help_FtpName;
            // The old file comes before the new file; swapping these two Add calls would swap
            // their positions in Rows.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_OldFile, Resources.Functions_Global_String));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_NewFile, Resources.Functions_Global_String));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
