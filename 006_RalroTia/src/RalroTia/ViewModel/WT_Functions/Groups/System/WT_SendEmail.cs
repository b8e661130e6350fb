/*
 * Registers SendEmail as a wizard-backed function that adds no parameter rows. Its action opens
 * the SendEmail wizard on the current workspace while the main window is hidden.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using global::System.Windows;
    using RalroTia.Properties;
    using RalroTia.ViewModel.Dialogs.Wizards;

    class WT_SendEmail : _System
    {
        /// <summary>
        /// Returning true marks this entry as having a wizard instead of row-based editing.
        /// </summary>
        public override bool HasWizard => true;

        public WT_SendEmail()
        {
            Name = "SendEmail";
            Description = Resources.Functions_SendEmail_Description;
            _helpLink = Resources.Help_SendEmail;
        }

        /// <summary>
        /// Does nothing when no workspace is current. Otherwise it hides the main window,
        /// constructs the wizard with the workspace and shows the window again once the constructor
        /// returns.
        /// </summary>
        internal override void OnAction(object p)
        {
            if (RalroTia.ViewModel.Base.WT_FunctionBase.CurrentWorkspace != null)
            {
                Application.Current.MainWindow.Hide();
                new SendEmail(RalroTia.ViewModel.Base.WT_FunctionBase.CurrentWorkspace);
                Application.Current.MainWindow.Show();
            }
        }
    }
}
