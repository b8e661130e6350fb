/*
 * Registers NumLock with a single State row.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;

    // Syntax: NumLock(State)
    class WT_NumLock : _System
    {
        public WT_NumLock()
        {
            Name = "NumLock";
            Description = Resources.Functions_NumLock_Description;
            _helpLink = Resources.Help_NumLock;

            // State is a combo holding "OFF" and "ON" in that order, and it is the function's only
            // argument.
            RowComboViewModel row1 = new RowComboViewModel(Resources.Functions_Global_State, new string[] { "OFF", "ON" });
            Rows.Add(row1);
        }
    }
}
