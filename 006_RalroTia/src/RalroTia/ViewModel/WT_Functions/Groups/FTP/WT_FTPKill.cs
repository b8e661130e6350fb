/*
 * Registers the "FTPKill" function entry in the FTP group, with a description, a help link, a
 * files string row and an optional integer return variable.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.FTP
{
    class WT_FTPKill : _FTP
    {
        public WT_FTPKill()
        {
            Name = "FTPKill";
            Description = Resources.Functions_FTPKill_Description;
            _helpLink = Resources.Help_FtpKill;
            // The files row is a plain edit row with a string type, not a browse row.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_Files, Resources.Functions_Global_String));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
