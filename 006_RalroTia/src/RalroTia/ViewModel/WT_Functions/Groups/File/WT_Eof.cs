/*
 * Defines Eof in the File group as one browsed file name row followed by an optional integer
 * return-value row, after setting name, description and help key.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.File
{
    internal class WT_Eof : _File
    {
        public WT_Eof()
        {
            Name = "Eof";
            Description = Resources.Functions_Eof_Description;
            _helpLink = Resources.Help_Eof;
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
