/*
 * Registers the "FTPConnect" function entry. The _FTP base constructor runs first and sets the
 * group, then this constructor sets the name, description and help link and appends five rows, one
 * after another in the listed order.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.FTP
{
    class WT_FTPConnect : _FTP
    {
        public WT_FTPConnect()
        {
            Name = "FTPConnect";
            Description = Resources.Functions_FTPConnect_Description;
            _helpLink = Resources.Help_FtpConnect;
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ServerName, Resources.Functions_Global_String));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_UserName, Resources.Functions_Global_String));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_Password, Resources.Functions_Global_String));
            // The port is the only optional input here; the server, user and password rows above
            // it use the plain string type.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_PortNumber, Resources.Functions_Global_OptionalInteger));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
