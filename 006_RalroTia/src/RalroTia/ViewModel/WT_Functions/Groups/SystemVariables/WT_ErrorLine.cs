/*
 * Describes reading the ErrorLine$ system variable into a string variable. One row takes the
 * variable name, which is adjusted before the assignment is pasted.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;
using RalroTia.ViewModel.Tools;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_ErrorLine : _SystemVariable
    {
        public WT_ErrorLine() : base()
        {
            Name = "ErrorLine$";
            Description = Properties.Resources.Functions_ErrorLine_Description;
            _helpLink = Properties.Resources.Help_ErrorLine;

            RowEditViewModel Output = new RowEditViewModel(Properties.Resources.Functions_Global_StringVariable, " = " + Title, false, false);
            Rows.Add(Output);
        }
        internal override string GetPasteContent()
        {
            // The name is passed through SyntaxTools.EnsureOutputStringVariableName and then
            // joined as name + " = #ErrorLine$".
            string Text = SyntaxTools.EnsureOutputStringVariableName(Rows[0].Content);

            return Text + " = " + Title;
        }
    }
}
