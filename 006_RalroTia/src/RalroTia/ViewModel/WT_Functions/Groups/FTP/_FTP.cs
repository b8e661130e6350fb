/*
 * Base for the FTP entries; its constructor sets Group before any subclass constructor body runs.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.WT_Functions.Groups.FTP
{
    class _FTP : WT_FunctionBase
    {
        public _FTP()
        {
            Group = Resources.Functions_Group_Ftp;
        }
    }
}
