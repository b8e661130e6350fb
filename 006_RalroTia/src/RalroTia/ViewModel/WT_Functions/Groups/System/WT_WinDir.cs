/*
 * Describes WinDir$, which takes no input. The constructor sets its name, description and help
 * link, then adds a single row: the string variable that receives the return value, passed true as
 * the third argument.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_WinDir : _System
    {
        public WT_WinDir() : base()
        {
            Name = "WinDir$";
            Description = Properties.Resources.Functions_WinDir_Description;
            _helpLink = Properties.Resources.Help_WinDirS;

            RowEditViewModel Output = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_StringVariable, true);
            Rows.Add(Output);
        }
    }
}
