/*
 * The ClickOnTextOCR function of the Capture group, run as a wizard: OnAction hides the main
 * window, opens the ClickOcr dialog on the current workspace and shows the window again.
 */
using System.Windows;
using System.ComponentModel;
using RalroTia.Properties;
using RalroTia.ViewModel.Dialogs.Click;

namespace RalroTia.ViewModel.WT_Functions.Groups.Capture
{
    class WT_ClickOnTextOCR : _Capture
    {
        public override bool HasWizard => true;

        public WT_ClickOnTextOCR()
        {
            this.Name = "ClickOnTextOCR";
            this.Description = RalroTia.Properties.Resources.Functions_ClickOnTextOcr_Description;
            this._helpLink = RalroTia.Properties.Resources.Help_ClickOnTextOcr;
        }

        internal override void OnAction(object p)
        {
            // Needs an open workspace; otherwise nothing happens.
            if (CurrentWorkspace != null)
            {
                Application.Current.MainWindow.Hide();
                new ClickOcr(CurrentWorkspace);
                Application.Current.MainWindow.Show();
            }
        }
    }
}
