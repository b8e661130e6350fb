/*
 * Base for the floating-point calculation entries; its constructor sets the shared Group before
 * each subclass constructor body runs.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.WT_Functions.Groups.FloatingPointCalculation
{
    class _FloatingPointCalculation : WT_FunctionBase
    {
        public _FloatingPointCalculation()
        {
            Group = Resources.Functions_Group_FloatingPointCalculation;
        }
    }
}
