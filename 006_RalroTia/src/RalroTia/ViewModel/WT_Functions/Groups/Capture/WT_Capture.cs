/*
 * The Capture$ function of the Capture group, offered through a wizard: OnAction hides the main
 * window, runs the CaptureWindow wizard on the current workspace and shows the window again.
 */
using System.Windows;
using System.ComponentModel;
using RalroTia.Properties;
using RalroTia.ViewModel.Dialogs.Wizards;

namespace RalroTia.ViewModel.WT_Functions.Groups.Capture
{
    class WT_Capture : _Capture
    {
        public override bool HasWizard => true;

        public WT_Capture()
        {
            this.Name = "Capture$";
            this.Description = RalroTia.Properties.Resources.Functions_Capture_Description;
            this._helpLink = RalroTia.Properties.Resources.Help_CaptureS;
        }

        internal override void OnAction(object p)
        {
            // Skipped entirely when no workspace is open.
            if (CurrentWorkspace != null)
            {
                Application.Current.MainWindow.Hide();
                new CaptureWindow(CurrentWorkspace);
                Application.Current.MainWindow.Show();
            }
        }
    }
}
