/*
 * Describes reading the CurrentLine system variable into an integer variable. One row takes the
 * variable name, and the paste text assigns #CurrentLine to it.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_CurrentLine : _SystemVariable
    {
        public WT_CurrentLine() : base()
        {
            Name = "CurrentLine";
            Description = Properties.Resources.Functions_CurrentLine_Description;
            _helpLink = Properties.Resources.Help_CurrentLine;

            RowEditViewModel Output = new RowEditViewModel(Properties.Resources.Functions_Global_IntegerVariable, " = " + Title, false, false);
            Rows.Add(Output);
        }
        /// <summary>
        /// Reverses the base order so that the variable reads the system value. A row content of n
        /// gives "n = #CurrentLine".
        /// </summary>
        internal override string GetPasteContent()
        {
            return Rows[0].Content + " = " + Title;
        }
    }
}
