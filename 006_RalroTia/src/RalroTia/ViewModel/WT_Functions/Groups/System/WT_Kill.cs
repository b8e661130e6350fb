/*
 * Registers Kill with a file-browse row for its target and an optional integer return row.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;

    // Syntax: Kill(FileName, [ReturnValue])
    class WT_Kill : _System
    {
        public WT_Kill()
        {
            Name = "Kill";
            Description = Resources.Functions_Kill_Description;
            _helpLink = Resources.Help_Kill;

            // The filter uses the description|pattern form, and its pattern lists every file, so
            // no extension is excluded.
            RowBrowseViewModel row1 = new RowBrowseViewModel(Resources.Functions_Global_FileName, Filter: "All files|*.*");
            Rows.Add(row1);

            // OptionalIntegerVariable matches the square brackets around ReturnValue in the syntax
            // comment.
            RowEditViewModel row2 = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, Out: true);
            Rows.Add(row2);
        }
    }
}
