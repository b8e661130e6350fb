/*
 * Describes reading the ErrorMsg$ system variable into a string variable. One row takes the
 * variable name, which is adjusted before the assignment is pasted.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;
using RalroTia.ViewModel.Tools;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_ErrorMsg : _SystemVariable
    {
        public WT_ErrorMsg() : base()
        {
            Name = "ErrorMsg$";
            Description = Properties.Resources.Functions_ErrorMsg_Description;
            _helpLink = Properties.Resources.Help_ErrorMsg;

            RowEditViewModel Output = new RowEditViewModel(Properties.Resources.Functions_Global_StringVariable, " = " + Title, false, false);
            Rows.Add(Output);
        }
        internal override string GetPasteContent()
        {
            // The name is passed through SyntaxTools.EnsureOutputStringVariableName and then
            // joined as name + " = #ErrorMsg$".
            string Text = SyntaxTools.EnsureOutputStringVariableName(Rows[0].Content);

            return Text + " = " + Title;
        }
    }
}
