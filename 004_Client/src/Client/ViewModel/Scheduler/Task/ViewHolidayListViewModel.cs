/*
 * Shows a given list of holiday strings in a modal window. The constructor stores the list before
 * building the window and returns only after that window is closed.
 */
using Client.Command;
using System.Collections.Generic;
using System.Windows;
using Client.Logging;
using TaskToolNet;
using Client.View.Scheduler;

namespace Client.ViewModel.Scheduler.Task
{
    public class ViewHolidayListViewModel: ViewModelBase
    {
        private Window m_window;

        public ViewHolidayListViewModel(List<string> schedHolidays)
        {
            Holidays = schedHolidays;
            m_window = new Holiday_View_W(this);
           
            m_window.ShowDialog();
        }
        
        public List<string> Holidays { get; set; }
        
    }
}
