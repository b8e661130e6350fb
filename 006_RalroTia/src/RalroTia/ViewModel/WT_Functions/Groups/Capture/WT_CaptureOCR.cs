/*
 * The CaptureOCR$ function of the Capture group, offered through a wizard: OnAction hides the main
 * window while the CaptureOCR wizard runs on the current workspace, then shows it again.
 */
using System.Windows;
using System.ComponentModel;
using RalroTia.Properties;
using RalroTia.ViewModel.Dialogs.Wizards;

namespace RalroTia.ViewModel.WT_Functions.Groups.Capture
{
    class WT_CaptureOCR : _Capture
    {
        public override bool HasWizard => true;

        public WT_CaptureOCR()
        {
            this.Name = "CaptureOCR$";
            this.Description = RalroTia.Properties.Resources.Functions_CaptureOcr_Description;
            this._helpLink = RalroTia.Properties.Resources.Help_CaptureOcrS;
        }

        internal override void OnAction(object p)
        {
            // Nothing happens without a current workspace; Application is reached through global::
            // here.
            if (CurrentWorkspace != null)
            {
                global::System.Windows.Application.Current.MainWindow.Hide();
                new CaptureOCR(CurrentWorkspace);
                global::System.Windows.Application.Current.MainWindow.Show();
            }
        }
    }
}
