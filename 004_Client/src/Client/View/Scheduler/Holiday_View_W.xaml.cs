using System.Windows;
using Client.ViewModel.Scheduler.Task;

namespace Client.View.Scheduler
{
    /// <summary>
    /// Shows the global holidays of the scheduler, read only
    /// </summary>
    public partial class Holiday_View_W : Window
    {
        /// <summary>
        /// The caller supplies the view model, and it backs every binding of the window.
        /// </summary>
        public Holiday_View_W(ViewHolidayListViewModel viewHolidayListViewModel)
        {
            InitializeComponent();
            DataContext = viewHolidayListViewModel;
        }
    }
}
