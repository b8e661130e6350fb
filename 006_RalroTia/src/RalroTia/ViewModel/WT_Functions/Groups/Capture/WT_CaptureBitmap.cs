/*
 * The CaptureBitmap function of the Capture group, offered through a wizard: OnAction hides the
 * main window while the CaptureBitmap wizard runs on the current workspace, then shows it again.
 */
using System.Windows;
using System.ComponentModel;
using RalroTia.Properties;
using RalroTia.ViewModel.Dialogs.Wizards;

namespace RalroTia.ViewModel.WT_Functions.Groups.Capture
{
    class WT_CaptureBitmap : _Capture
    {
        public override bool HasWizard => true;

        public WT_CaptureBitmap()
        {
            this.Name = "CaptureBitmap";
            this.Description = RalroTia.Properties.Resources.Functions_CaptureBitmap_Description;
            this._helpLink = RalroTia.Properties.Resources.Help_CaptureBitmap;
        }

        internal override void OnAction(object p)
        {
            // Nothing happens without a current workspace.
            if (CurrentWorkspace != null)
            {
                Application.Current.MainWindow.Hide();
                new CaptureBitmap(CurrentWorkspace);
                Application.Current.MainWindow.Show();
            }
        }
    }
}
