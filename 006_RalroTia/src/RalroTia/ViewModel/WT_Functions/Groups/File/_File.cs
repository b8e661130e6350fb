/*
 * Base class for the File functions; its constructor sets Group to the File group label, which
 * every File subclass shown here inherits.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Groups.FloatingPointCalculation;

namespace RalroTia.ViewModel.WT_Functions.Groups.File
{
    class _File : WT_FunctionBase
    {
        public _File()
        {
            Group = Resources.Functions_Group_File;
        }
    }
}
