/*
 * Registers PokeString with five rows in call order: an address, the string, a termination choice,
 * an encoding choice and an optional return variable.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;

    // Syntax: PokeString(Address, String, TerminationCharacters, Encoding, ReturnValue)
    class WT_PokeString : _System
    {
        public WT_PokeString()
        {
            Name = "PokeString";
            Description = Resources.Functions_PokeString_Description;
            _helpLink = Resources.Help_PokeString;

            // The address is typed UnsignedIntegerVariable, as in the peek functions.
            RowEditViewModel row1 = new RowEditViewModel(Resources.Functions_Global_Address, Resources.Functions_Global_UnsignedIntegerVariable);
            Rows.Add(row1);

            // This row uses the String resource for both its label and its type hint.
            RowEditViewModel row2 = new RowEditViewModel(Resources.Functions_Global_String, Resources.Functions_Global_String);
            Rows.Add(row2);

            // The termination row is a combo holding "0", "1" and "2". Its label comes from the
            // singular TerminationCharacter resource.
            RowComboViewModel row3 = new RowComboViewModel(Resources.Functions_Global_TerminationCharacter, new string[] { "0", "1", "2" });
            Rows.Add(row3);

            // The encoding combo has the same two entries as PeekString's: string.Empty, then
            // "Unicode".
            RowComboViewModel row4 = new RowComboViewModel(Resources.Functions_Global_Encoding, new string[] { string.Empty, "Unicode" } );
            Rows.Add(row4);

            RowEditViewModel row5 = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, Out: true);
            Rows.Add(row5);
        }
    }
}
