/*
 * Registers PeekInteger with three rows in call order: an address, a byte count and an integer
 * return variable.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;

    // Syntax: PeekInteger(Address, NumberOfBytes, ReturnValue)
    class WT_PeekInteger : _System
    {
        public WT_PeekInteger()
        {
            Name = "PeekInteger";
            Description = Resources.Functions_PeekInteger_Description;
            _helpLink = Resources.Help_PeekInteger;

            // The address row is typed UnsignedIntegerVariable, the same type used by PeekString
            // and PokeString.
            RowEditViewModel row1 = new RowEditViewModel(Resources.Functions_Global_Address, Resources.Functions_Global_UnsignedIntegerVariable);
            Rows.Add(row1);

            // The byte count can be chosen only from "1", "2" and "4"; there is no "3", which
            // PokeInteger does offer.
            RowComboViewModel row2 = new RowComboViewModel(Resources.Functions_Global_NumberOfBytes, new string[] { "1", "2", "4" });
            Rows.Add(row2);

            RowEditViewModel row3 = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, Out: true);
            Rows.Add(row3);
        }
    }
}
