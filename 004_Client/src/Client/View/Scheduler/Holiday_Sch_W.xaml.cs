using System.Windows;
using Client.ViewModel.Scheduler.Options;

namespace Client.View.Scheduler
{
    /// <summary>
    /// Escola zione della finestra dell'alert per la gestione del calendario festività.
    /// </summary>
    public partial class Holiday_Sch_W : Window
    {
        public Holiday_Sch_W()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calling this() first builds the XAML tree, so bindings then resolve against the given
        /// holidays view model.
        /// </summary>
        public Holiday_Sch_W(HolidaysViewModel holidaysViewModel) : this()
        {
            this.DataContext = holidaysViewModel;
        }
    }
}
