/*
 * Registers the "FTPExistDir" function entry in the FTP group, with a description, a help link, a
 * folder-name string row and a return-value row.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.FTP
{
    class WT_FTPExistDir : _FTP
    {
        public WT_FTPExistDir()
        {
            Name = "FTPExistDir";
            Description = Resources.Functions_FTPExistDir_Description;
            _helpLink = Resources.Help_FtpExistDir;
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_FolderName, Resources.Functions_Global_String));
            // Only this entry and FTPExistFile type the return row as a required integer variable;
            // the other FTP entries use the optional form.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, true));
        }
    }
}
