/*
 * Base class for the windows-management functions; its constructor gives every subclass instance
 * the shared group title.
 */
using RalroTia.Properties;

namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class _WindowsManagement : Base.WT_FunctionBase
    {
        public _WindowsManagement() : base()
        {
            Group = Resources.Functions_Group_WindowsManagement;
        }
    }
}
