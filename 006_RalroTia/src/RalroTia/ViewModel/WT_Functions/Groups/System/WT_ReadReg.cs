/*
 * Registers ReadReg with four rows in call order: a path string, a type choice, a value variable
 * and an optional integer return.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;

    // Syntax: ReadReg(Path, Type, Value, ReturnValue)
    class WT_ReadReg : _System
    {
        public WT_ReadReg()
        {
            Name = "ReadReg";
            Description = Resources.Functions_ReadReg_Description;
            _helpLink = Resources.Help_ReadReg;

            RowEditViewModel row1 = new RowEditViewModel(Resources.Functions_Global_Path, Resources.Functions_Global_String);
            Rows.Add(row1);

            // The type combo holds exactly "1", "2", "3", "4" and "7", in that order.
            RowComboViewModel row2 = new RowComboViewModel(Resources.Functions_Global_Type, new string[] { "1", "2", "3", "4", "7" });
            Rows.Add(row2);

            // Value is typed StringVariable but is not flagged Out; only the ReturnValue row
            // carries that flag.
            RowEditViewModel row3 = new RowEditViewModel(Resources.Functions_Global_Value, Resources.Functions_Global_StringVariable);
            Rows.Add(row3);

            // The return row is optional, matching the OptionalIntegerVariable used by most of
            // this group.
            RowEditViewModel row4 = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, Out: true);
            Rows.Add(row4);
        }
    }
}
