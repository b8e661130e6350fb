/*
 * The CaptureArea$ function of the Capture group, offered through a wizard: OnAction hides the
 * main window while the CaptureArea wizard runs on the current workspace, then shows it again.
 */
using System.Windows;
using System.ComponentModel;
using RalroTia.Properties;
using RalroTia.ViewModel.Dialogs.Wizards;

namespace RalroTia.ViewModel.WT_Functions.Groups.Capture
{
    class WT_CaptureArea : _Capture
    {
        public override bool HasWizard => true;

        public WT_CaptureArea()
        {
            this.Name = "CaptureArea$";
            this.Description = RalroTia.Properties.Resources.Functions_CaptureArea_Description;
            this._helpLink = RalroTia.Properties.Resources.Help_CaptureAreaS;
        }


        internal override void OnAction(object p)
        {
            // Nothing happens without a current workspace.
            if (CurrentWorkspace != null)
            {
                Application.Current.MainWindow.Hide();
                new CaptureArea(CurrentWorkspace);
                Application.Current.MainWindow.Show();
            }
        }
    }
}
