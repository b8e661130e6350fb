/*
 * Defines Read in the File group. It adds a browsed file name, a string variable buffer, an option
 * combo and an optional integer return value, in that order.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.File
{
    internal class WT_Read : _File
    {
        public WT_Read()
        {
            Name = "Read";
            Description = Resources.Functions_Read_Description;
            _helpLink = Resources.Help_Read;
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            // The buffer is a string variable row without the true flag that only the return-value
            // row passes.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_Buffer, Resources.Functions_Global_StringVariable));
            // The options are fixed literals with an empty first entry. The last argument supplies
            // the Optional resource text.
            Rows.Add(new RowComboViewModel(Resources.Functions_Global_Options, new string[] { "", "CRLF", "NumberOfBytes", "sep$" }, false, Resources.Functions_Global_Optional));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
