/*
 * Describes the Chr$ string function. The constructor sets its name, description and help link,
 * then adds two rows: an integer ASCII value first, then the string variable that receives the
 * return value.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.StringManagement
{
    class WT_Chr : _StringManagement
    {
        public WT_Chr() : base()
        {
            Name = "Chr$";
            Description = Properties.Resources.Functions_Chr_Description;
            _helpLink = Properties.Resources.Help_ChrS;

            RowEditViewModel Source = new RowEditViewModel(Properties.Resources.Functions_Global_AsciiValue, Properties.Resources.Functions_Global_Integer);
            Rows.Add(Source);

            // The output is a string variable, the reverse of Asc.
            RowEditViewModel Output = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_StringVariable, true);
            Rows.Add(Output);
        }
    }
}
