/*
 * Registers Reboot with a code choice and an optional integer return row.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;

    // Syntax: Reboot(Code, ReturnValue)
    class WT_Reboot : _System
    {
        public WT_Reboot()
        {
            Name = "Reboot";
            Description = Resources.Functions_Reboot_Description;
            _helpLink = Resources.Help_Reboot;

            // The code combo holds exactly "0", "2", "4" and "8", in that order.
            RowComboViewModel row1 = new RowComboViewModel(Resources.Functions_Global_Code, new string[] { "0","2","4","8" });
            Rows.Add(row1);

            // The optional return row is flagged Out, as in MkDir, RmDir and Kill.
            RowEditViewModel row2 = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, Out: true);
            Rows.Add(row2);
        }
    }
}
