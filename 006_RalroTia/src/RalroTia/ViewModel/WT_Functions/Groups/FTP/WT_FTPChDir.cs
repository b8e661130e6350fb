/*
 * Registers the "FTPChDir" function entry. The _FTP base constructor sets its group, then this
 * constructor adds a description, a help link and two rows: a string target folder and an optional
 * integer return variable.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.FTP
{
    class WT_FTPChDir : _FTP
    {
        public WT_FTPChDir()
        {
            Name = "FTPChDir";
            Description = Resources.Functions_FTPChDir_Description;
            _helpLink = Resources.Help_FtpChDir;
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_TargetFolder, Resources.Functions_Global_String));
            // Only this row passes true as the third argument.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
