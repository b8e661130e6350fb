/*
 * The ClickOnText function of the Capture group, run as a wizard: OnAction hides the main window,
 * opens the ClickText dialog on the current workspace and shows the window again.
 */
using System.Windows;
using System.ComponentModel;
using RalroTia.Properties;
using RalroTia.ViewModel.Dialogs.Click;

namespace RalroTia.ViewModel.WT_Functions.Groups.Capture
{
    class WT_ClickOnText : _Capture
    {
        public override bool HasWizard => true;

        public WT_ClickOnText()
        {
            this.Name = "ClickOnText";
            this.Description = RalroTia.Properties.Resources.Functions_ClickOnText_Description;
            this._helpLink = RalroTia.Properties.Resources.Help_ClickOnText;
        }

        internal override void OnAction(object p)
        {
            // Needs an open workspace; otherwise nothing happens.
            if (CurrentWorkspace != null)
            {
                Application.Current.MainWindow.Hide();
                new ClickText(CurrentWorkspace);
                Application.Current.MainWindow.Show();
            }
        }
    }
}
