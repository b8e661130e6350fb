/*
 * Registers OsVersion$, whose single row is the string variable that receives the result.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;

    // Syntax: OsVersion$(ReturnValue)
    class WT_OsVersion : _System
    {
        public WT_OsVersion()
        {
            // The name keeps the "$" suffix, matching the syntax comment and the StringVariable
            // type of its one row.
            Name = "OsVersion$";
            Description = Resources.Functions_OsVersion_Description;
            _helpLink = Resources.Help_OsVersion;

            RowEditViewModel row1 = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, Out: true);
            Rows.Add(row1);
        }
    }
}
