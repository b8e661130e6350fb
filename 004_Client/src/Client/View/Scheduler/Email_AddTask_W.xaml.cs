/*
 * Window whose second constructor calls the first, so InitializeComponent runs first, then sets
 * the given notification view model as the data context for the XAML bindings.
 */
using Client.ViewModel.Scheduler;
using System.Windows;

namespace Client.View.Scheduler
{
    /// <summary>
    /// Logica di interazione per Email_AddTask_W.xaml
    /// </summary>
    public partial class Email_AddTask_W : Window
    {
        public Email_AddTask_W()
        {
            InitializeComponent();
        }

        public Email_AddTask_W(AddTaskNotificationViewModel addTaskNotificationViewModel):this()
        {
            this.DataContext = addTaskNotificationViewModel;
        }
    }
}
