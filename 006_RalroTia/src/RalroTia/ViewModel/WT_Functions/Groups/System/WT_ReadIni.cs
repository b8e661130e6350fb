/*
 * Registers ReadIni$ with five rows in call order: a file to browse, the section, parameter and
 * default strings, and a string variable for the result.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;

    // Syntax: ReadIni$(FileName, Section, Parameter, Default, ReturnValue)
    class WT_ReadIni : _System
    {
        public WT_ReadIni()
        {
            // The name keeps the "$" suffix, matching Help_ReadIniS and the StringVariable return
            // row.
            Name = "ReadIni$";
            Description = Resources.Functions_ReadIni_Description;
            _helpLink = Resources.Help_ReadIniS;

            // The file row is a browse row whose filter lists every file, so no extension is
            // excluded.
            RowBrowseViewModel row1 = new RowBrowseViewModel(Resources.Functions_Global_FileName, Filter: "All files|*.*");
            Rows.Add(row1);

            // Section, parameter and default are three consecutive String rows, and their order
            // must match the syntax positions.
            RowEditViewModel row2 = new RowEditViewModel(Resources.Functions_Global_Section, Resources.Functions_Global_String);
            Rows.Add(row2);

            RowEditViewModel row3 = new RowEditViewModel(Resources.Functions_Global_Parameter, Resources.Functions_Global_String);
            Rows.Add(row3);

            RowEditViewModel row4 = new RowEditViewModel(Resources.Functions_Global_Default, Resources.Functions_Global_String);
            Rows.Add(row4);

            // The return row is a required string variable flagged Out.
            RowEditViewModel row5 = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, Out: true);
            Rows.Add(row5);
        }
    }
}
