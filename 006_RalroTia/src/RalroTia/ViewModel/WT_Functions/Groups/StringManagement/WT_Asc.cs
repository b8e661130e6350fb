/*
 * Describes the Asc string function for the function list. The constructor sets its name,
 * description and help link, then adds two rows in order: the string source, then the integer
 * variable that receives the return value.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.StringManagement
{
    class WT_Asc : _StringManagement
    {
        public WT_Asc() : base()
        {
            Name = "Asc";
            Description = Properties.Resources.Functions_Asc_Description;
            _helpLink = Properties.Resources.Help_Asc;

            RowEditViewModel Source = new RowEditViewModel(Properties.Resources.Functions_Global_StringSource, Properties.Resources.Functions_Global_String);
            Rows.Add(Source);

            // Only the return-value row passes true as the third argument.
            RowEditViewModel Output = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true);
            Rows.Add(Output);
        }
    }
}
