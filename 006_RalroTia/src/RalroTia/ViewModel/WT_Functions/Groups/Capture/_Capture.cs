/*
 * Common base for the Capture group's functions; it only tags each one with the Capture group
 * name.
 */
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.WT_Functions.Groups.Capture
{
    class _Capture : WT_FunctionBase
    {
        public _Capture()
        {
            this.Group = RalroTia.Properties.Resources.Functions_Group_Capture;
        }
    }
}
