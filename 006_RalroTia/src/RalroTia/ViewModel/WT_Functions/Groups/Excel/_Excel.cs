/*
 * Base class for the Excel functions; its constructor puts the Excel group label into Group.
 */
using System.ComponentModel.Design;
using RalroTia.Properties;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.WT_Functions.Groups.Excel
{
    class _Excel : WT_FunctionBase
    {
        public _Excel()
        {
            Group = Resources.Functions_Group_Excel;
        }
    }
}
