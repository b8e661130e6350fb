/*
 * Shared base that puts every database entry in the database group.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.WT_Functions.Groups.Database
{
    class _Database : WT_FunctionBase
    {
        public _Database()
        {
            Group = Resources.Functions_Group_Database;
        }
    }
}
