/*
 * Describes setting the ScriptAfterTimeout$ system variable by browsing for a file. The base class
 * pastes the chosen path after "#ScriptAfterTimeout$ = ".
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_ScriptAfterTimeout : _SystemVariable
    {
        public WT_ScriptAfterTimeout() : base()
        {
            Name = "ScriptAfterTimeout$";
            Description = Properties.Resources.Functions_ScriptAfterTimeout_Description;
            _helpLink = Properties.Resources.Help_ScriptAfterTimeoutS;

            // The file-dialog filter limits the choice to .rob files, which it labels as compiled
            // scripts.
            RowBrowseViewModel IntroductoryText = new RowBrowseViewModel(Title + " = ", "Compiled script files (*.rob)|*.rob||");
            Rows.Add(IntroductoryText);
        }
    }
}
