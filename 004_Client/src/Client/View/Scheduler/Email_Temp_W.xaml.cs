using System.Windows;
using Client.ViewModel.Scheduler;

namespace Client.View.Scheduler
{
    /// <summary>
    /// Edits the template of the scheduler's notification e-mails
    /// </summary>
    public partial class Email_Temp_W : Window
    {
        /// <summary>
        /// The caller supplies the view model, and it backs every binding of the window.
        /// </summary>
        public Email_Temp_W(EmailTemplateViewModel emailTemplateViewModel)
        {
            InitializeComponent();
            DataContext = emailTemplateViewModel;
        }
    }
}
