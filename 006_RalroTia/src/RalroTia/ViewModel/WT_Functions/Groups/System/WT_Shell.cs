/*
 * Registers Shell as a wizard-backed function with no parameter rows. Its action opens the Shell
 * wizard on the current workspace while the main window is hidden.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using global::System.Windows;
    using RalroTia.Properties;
    using RalroTia.ViewModel.Dialogs.Wizards;

    class WT_Shell : _System
    {
        /// <summary>
        /// Returning true marks this entry as having a wizard, as SendEmail does.
        /// </summary>
        public override bool HasWizard => true;

        public WT_Shell()
        {
            Name = "Shell";
            Description = Resources.Functions_Shell_Description;
            _helpLink = Resources.Help_Shell;
        }

        /// <summary>
        /// Does nothing without a current workspace. Otherwise it hides the main window, constructs
        /// the Shell wizard and shows the window again after the constructor returns.
        /// </summary>
        internal override void OnAction(object p)
        {
            if (RalroTia.ViewModel.Base.WT_FunctionBase.CurrentWorkspace != null)
            {
                Application.Current.MainWindow.Hide();
                new Shell(RalroTia.ViewModel.Base.WT_FunctionBase.CurrentWorkspace);
                Application.Current.MainWindow.Show();
            }
        }
    }
}
