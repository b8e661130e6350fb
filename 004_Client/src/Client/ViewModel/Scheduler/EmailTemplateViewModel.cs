/*
 * Lets the user edit the scheduler's e-mail template in a modal window. The constructor fetches
 * the template from the broker, then blocks in ShowDialog until the window closes. OK writes the
 * template back through the broker and closes the window; closing it any other way makes no
 * SetEmailTemplate call.
 */
using SchedulerWrapper;
using System.Windows;
using System.Windows.Input;
using Client.Command;
using Client.View.Scheduler;

namespace Client.ViewModel.Scheduler
{
    public class EmailTemplateViewModel : ViewModelBase
    {
        public EmailTemplate Template { get; set; }
        public EmailTemplateViewModel()
        {
            Template = Broker.Instance.GetEmailTemplate();
            // The window is given this view model before it is shown, and m_window is kept so
            // OnSaveChanges can close it.
            m_window = new Email_Temp_W(this);
            m_window.ShowDialog();
        }

        private Window m_window;

        #region OK

        private RelayCommand saveChangesCommand;


        public ICommand OkCommand
        {
            get
            {
                if (saveChangesCommand == null)
                {
                    saveChangesCommand = new RelayCommand(p => OnSaveChanges(p),
                                                        p => true);
                }

                return saveChangesCommand;
            }
        }

        private void OnSaveChanges(object parameter)
        {
            Broker.Instance.SetEmailTemplate(Template);
            m_window.Close();
        }



        #endregion
    }
}
