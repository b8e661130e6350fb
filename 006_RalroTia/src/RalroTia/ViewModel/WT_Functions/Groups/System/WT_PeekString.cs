namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;

    // Syntax: PeekString$(Address, Encoding, ReturnValue)
    class WT_PeekString : _System
    {
        public WT_PeekString()
        {
            // The name keeps the "$" suffix, and its help resource is Help_PeekStringS. Both fit
            // the StringVariable return row below.
            Name = "PeekString$";
            Description = Resources.Functions_PeekString_Description;
            _helpLink = Resources.Help_PeekStringS;

            // The address uses the same UnsignedIntegerVariable type as PeekInteger.
            RowEditViewModel row1 = new RowEditViewModel(Resources.Functions_Global_Address, Resources.Functions_Global_UnsignedIntegerVariable);
            Rows.Add(row1);

            // The encoding combo holds two entries: string.Empty first, then "Unicode".
            RowComboViewModel row2 = new RowComboViewModel(Resources.Functions_Global_Encoding, new string[] { string.Empty, "Unicode" });
            Rows.Add(row2);

            RowEditViewModel row3 = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, Out: true);
            Rows.Add(row3);
        }
    }
}
