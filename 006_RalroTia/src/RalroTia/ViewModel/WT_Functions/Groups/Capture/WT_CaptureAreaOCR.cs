/*
 * The CaptureAreaOCR$ function of the Capture group, offered through a wizard: OnAction hides the
 * main window while the CaptureAreaOCR wizard runs on the current workspace, then shows it again.
 */
using System.Windows;
using System.ComponentModel;
using RalroTia.Properties;
using RalroTia.ViewModel.Dialogs.Wizards;

namespace RalroTia.ViewModel.WT_Functions.Groups.Capture
{
    class WT_CaptureAreaOCR : _Capture
    {
        public override bool HasWizard => true;

        public WT_CaptureAreaOCR()
        {
            this.Name = "CaptureAreaOCR$";
            this.Description = RalroTia.Properties.Resources.Functions_CaptureAreaOcr_Description;
            this._helpLink = RalroTia.Properties.Resources.Help_CaptureAreaOcrS;
        }

        internal override void OnAction(object p)
        {
            // Nothing happens without a current workspace.
            if (CurrentWorkspace != null)
            {
                Application.Current.MainWindow.Hide();
                new CaptureAreaOCR(CurrentWorkspace);
                Application.Current.MainWindow.Show();
            }
        }
    }
}
