/*
 * Base for the system variables. Title prefixes Name with "#", which is also used as the help
 * title, and the default paste assigns the first row to it; the variable readers override that
 * order.
 */
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class _SystemVariable : WT_FunctionBase
    {
        public override string Title
        {
            get { return "#" + Name; }
        }

        public _SystemVariable() : base()
        {
            Group = Properties.Resources.Functions_Group_SystemVariables;
        }

        internal override string GetPasteContent()
        {
            // This needs at least one row. Each subclass shown adds exactly one. With content 3
            // under Precision, the paste is "#Precision = 3".
            return Title + " = " + Rows[0].Content;
        }

        protected override string GetHelpTitle()
        {
            return Title;
        }
    }
}
