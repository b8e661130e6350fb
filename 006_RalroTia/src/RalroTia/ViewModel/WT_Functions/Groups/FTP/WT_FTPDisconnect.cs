/*
 * Registers the "FTPDisconnect" function entry in the FTP group, with a description, a help link
 * and one row.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.FTP
{
    class WT_FTPDisconnect : _FTP
    {
        public WT_FTPDisconnect()
        {
            Name = "FTPDisconnect";
            Description = Resources.Functions_FTPDisconnect_Description;
            _helpLink = Resources.Help_FtpDisconnect;
            // The return value is the only row, so this entry takes no inputs.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
