/*
 * Describes reading the ErrorCode system variable into an integer variable. One row holds the
 * variable name, and the paste text assigns #ErrorCode to it.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_ErrorCode : _SystemVariable
    {
        public WT_ErrorCode() : base()
        {
            Name = "ErrorCode";
            Description = Properties.Resources.Functions_ErrorCode_Description;
            _helpLink = Properties.Resources.Help_ErrorCode;

            RowEditViewModel Output = new RowEditViewModel(Properties.Resources.Functions_Global_IntegerVariable, " = " + Title, false, false);
            Rows.Add(Output);
        }
        /// <summary>
        /// Overrides the base order. A row content of e gives "e = #ErrorCode", and the name is
        /// pasted as typed.
        /// </summary>
        internal override string GetPasteContent()
        {
            return Rows[0].Content + " = " + Title;
        }
    }
}
