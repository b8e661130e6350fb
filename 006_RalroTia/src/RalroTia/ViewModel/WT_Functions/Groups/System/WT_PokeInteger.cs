/*
 * Registers PokeInteger with four rows in call order: an address, a value, a byte count and an
 * optional integer return variable.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;

    // Syntax: PokeInteger(Address, Value, NumberOfBytes, ReturnValue)
    class WT_PokeInteger : _System
    {
        public WT_PokeInteger()
        {
            Name = "PokeInteger";
            Description = Resources.Functions_PokeInteger_Description;
            _helpLink = Resources.Help_PokeInteger;

            // The address here is typed UnsignedInteger, not UnsignedIntegerVariable as in
            // PeekInteger and PokeString.
            RowEditViewModel row1 = new RowEditViewModel(Resources.Functions_Global_Address, Resources.Functions_Global_UnsignedInteger);
            Rows.Add(row1);

            RowEditViewModel row2 = new RowEditViewModel(Resources.Functions_Global_Value, Resources.Functions_Global_Integer);
            Rows.Add(row2);

            // The byte count choices run from "1" to "4" and include "3", unlike the three choices
            // in PeekInteger.
            RowComboViewModel row3 = new RowComboViewModel(Resources.Functions_Global_NumberOfBytes, new string[] { "1", "2", "3", "4" });
            Rows.Add(row3);

            // The return row is optional here, while PeekInteger requires its return variable.
            RowEditViewModel row4 = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, Out: true);
            Rows.Add(row4);
        }
    }
}
