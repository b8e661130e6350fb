/*
 * Registers IsRunning as an editor function with a name, a localized description, a help link and
 * one parameter row per argument.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;

    // Syntax: IsRunning(ProgramName, ReturnValue)
    class WT_IsRunning : _System
    {
        public WT_IsRunning()
        {
            Name = "IsRunning";
            Description = Resources.Functions_IsRunning_Description;
            _helpLink = Resources.Help_IsRunning;

            // Rows go in the order of the syntax comment, so the first row is the program name,
            // typed as a string.
            RowEditViewModel row1 = new RowEditViewModel(Resources.Functions_Global_ProgramName, Resources.Functions_Global_String);
            Rows.Add(row1);

            RowEditViewModel row2 = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, Out: true);
            Rows.Add(row2);
        }
    }
}
