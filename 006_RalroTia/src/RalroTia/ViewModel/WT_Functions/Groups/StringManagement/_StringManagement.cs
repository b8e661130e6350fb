/*
 * Base for the string functions. Its constructor only puts every derived function into the
 * string-management group, whose name comes from resources.
 */
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.StringManagement
{
    class _StringManagement : WT_FunctionBase
    {
        public _StringManagement() : base()
        {
            Group = Properties.Resources.Functions_Group_StringManagement;
        }
    }
}
