/*
 * Base class for the XML functions; its constructor gives each subclass instance the XML group
 * title.
 */
using RalroTia.Properties;

namespace RalroTia.ViewModel.WT_Functions.Groups.Xml
{
    class _Xml : Base.WT_FunctionBase
    {
        public _Xml() : base()
        {
            Group = Resources.Functions_Group_Xml;
        }
    }
}
