/*
 * Shared base that puts every date and time entry in its group.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.WT_Functions.Groups.DateTime
{
    class _DateTime : WT_FunctionBase
    {
        public _DateTime()
        {
            Group = Resources.Functions_Group_DateTime;
        }
    }
}
