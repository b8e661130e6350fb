/*
 * The HardCopy function of the Capture group, run as a wizard: OnAction hides the main window,
 * opens the CaptureScreenshot wizard on the current workspace and shows the window again.
 */
using System.Windows;
using System.ComponentModel;
using RalroTia.Properties;
using RalroTia.ViewModel.Dialogs.Wizards;

namespace RalroTia.ViewModel.WT_Functions.Groups.Capture
{
    class WT_HardCopy : _Capture
    {
        public override bool HasWizard => true;

        public WT_HardCopy()
        {
            this.Name = "HardCopy";
            this.Description = RalroTia.Properties.Resources.Functions_HardCopy_Description;
            this._helpLink = RalroTia.Properties.Resources.Help_HardCopy;
        }

        internal override void OnAction(object p)
        {
            // Needs an open workspace; otherwise nothing happens.
            if (CurrentWorkspace != null)
            {
                Application.Current.MainWindow.Hide();
                new CaptureScreenshot(CurrentWorkspace);
                Application.Current.MainWindow.Show();
            }
        }
    }

}
