/*
 * The ClickOnBitmap function of the Capture group, run as a wizard: OnAction hides the main
 * window, opens the Image click dialog on the current workspace and shows the window again.
 */
using System.Windows;
using System.ComponentModel;
using RalroTia.Properties;
using RalroTia.ViewModel.Dialogs.Click;

namespace RalroTia.ViewModel.WT_Functions.Groups.Capture
{
    class WT_ClickOnBitmap : _Capture
    {
        public override bool HasWizard => true;

        public WT_ClickOnBitmap()
        {
            this.Name = "ClickOnBitmap";
            this.Description = RalroTia.Properties.Resources.Functions_ClickOnBitmap_Description;
            this._helpLink = RalroTia.Properties.Resources.Help_ClickOnBitmap;
        }

        internal override void OnAction(object p)
        {
            // Needs an open workspace; otherwise nothing happens.
            if (CurrentWorkspace != null)
            {
                Application.Current.MainWindow.Hide();
                new Image(CurrentWorkspace);
                Application.Current.MainWindow.Show();
            }
        }
    }
}
