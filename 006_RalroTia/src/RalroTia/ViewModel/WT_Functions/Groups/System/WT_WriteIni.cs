/*
 * Describes WriteIni. The constructor sets its name, description and help link, then adds five
 * rows in order: a browsed file name, then section, parameter and value strings, and finally an
 * optional integer variable for the return value.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_WriteIni : _System
    {
        public WT_WriteIni() : base()
        {
            Name = "WriteIni";
            Description = Properties.Resources.Functions_WriteIni_Description;
            _helpLink = Properties.Resources.Help_WriteIni;

            // The filter uses the file-dialog form description|pattern, so every file name can be
            // picked.
            RowBrowseViewModel Filename = new RowBrowseViewModel(Properties.Resources.Functions_Global_FileName, "All files|*.*");
            Rows.Add(Filename);

            // The section, parameter and value rows all take plain strings, in that order after
            // the file name.
            RowEditViewModel Section = new RowEditViewModel(Properties.Resources.Functions_Global_Section, Properties.Resources.Functions_Global_String);
            Rows.Add(Section);

            RowEditViewModel Key = new RowEditViewModel(Properties.Resources.Functions_Global_Parameter, Properties.Resources.Functions_Global_String);
            Rows.Add(Key);

            RowEditViewModel Value = new RowEditViewModel(Properties.Resources.Functions_Global_Value, Properties.Resources.Functions_Global_String);
            Rows.Add(Value);

            // As in the other functions, the return-value row comes last and is the only one
            // passed true.
            RowEditViewModel Output = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true);
            Rows.Add(Output);
        }
    }
}
