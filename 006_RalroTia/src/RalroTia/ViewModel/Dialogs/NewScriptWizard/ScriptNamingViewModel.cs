/*
 * Holds the script name entered in the wizard and derives the full script path under the WinTask
 * Scripts folder from it.
 */
using System;
using TaskToolNet;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.NewScriptWizard
{
    public class ScriptNamingViewModel : ViewModelBase
    {
        public String ScriptName { get; set; }

        /// <summary>
        /// Recomputed on every read. For example, ScriptName demo gives &lt;WinTask
        /// dir&gt;\Scripts\demo followed by the script extension constant.
        /// </summary>
        public String ScriptFullPath => FileLocations.GetWinTaskDir() + "\\Scripts\\" + ScriptName + Constants.WINTASK_SCRIPT_FILE_EXT;

        // ------------------------------------------------------------------------------------------

        public ScriptNamingViewModel()
        {

        }

    }
}
