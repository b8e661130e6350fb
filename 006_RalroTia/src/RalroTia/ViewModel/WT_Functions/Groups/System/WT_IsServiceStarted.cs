/*
 * Registers IsServiceStarted as an editor function with a name, a localized description, a help
 * link and two argument rows added in call order.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;
    // Syntax: IsServiceStarted(Service, ReturnValue)
    class WT_IsServiceStarted : _System
    {
        public WT_IsServiceStarted()
        {
            Name = "IsServiceStarted";
            Description = Resources.Functions_IsServiceStarted_Description;
            _helpLink = Resources.Help_IsServiceStarted;

            RowEditViewModel row1 = new RowEditViewModel (Resources.Functions_Global_Service, Resources.Functions_Global_String);
            Rows.Add(row1);

            // The second row is flagged Out and typed as an integer variable, matching the
            // ReturnValue slot in the syntax.
            RowEditViewModel row2 = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, Out: true);
            Rows.Add(row2);
        }
    }
}
