/*
 * Defines Write in the File group with the same row layout as Read: a browsed file, a string
 * buffer, an option combo and an optional integer return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.File
{
    internal class WT_Write : _File
    {
        public WT_Write()
        {
            Name = "Write";
            Description = Resources.Functions_Write_Description;
            _helpLink = Resources.Help_Write;
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_Buffer, Resources.Functions_Global_StringVariable));
            // These literals differ from Read's list: Write offers n and sepa$ where Read offers
            // NumberOfBytes and sep$.
            Rows.Add(new RowComboViewModel(Resources.Functions_Global_Options, new string[] { "", "CRLF", "n", "sepa$" }, false, Resources.Functions_Global_Optional));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
