/*
 * Describes WriteReg. The constructor sets its name, description and help link, then adds four
 * rows in order: a path string, a type picked from a combo, a string-variable value, and an
 * optional integer variable for the return value.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_WriteReg : _System
    {
        public WT_WriteReg() : base()
        {
            Name = "WriteReg";
            Description = Properties.Resources.Functions_WriteReg_Description;
            _helpLink = Properties.Resources.Help_WriteReg;

            RowEditViewModel Path = new RowEditViewModel(Properties.Resources.Functions_Global_Path, Properties.Resources.Functions_Global_String);
            Rows.Add(Path);

            // The type is picked from a fixed list of five numeric codes rather than typed in. 5
            // and 6 are not in the list.
            RowComboViewModel Type = new RowComboViewModel(Properties.Resources.Functions_Global_Type, new string[] { "1", "2", "3", "4", "7" });
            Rows.Add(Type);

            // Unlike the path row, this row's hint asks for a string variable, not a literal
            // string.
            RowEditViewModel Value = new RowEditViewModel(Properties.Resources.Functions_Global_Value, Properties.Resources.Functions_Global_StringVariable);
            Rows.Add(Value);

            RowEditViewModel Output = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true);
            Rows.Add(Output);
        }
    }
}
