/*
 * Edits a list of holiday date strings in a modal window. The constructor copies the given list
 * into an observable collection and blocks in ShowDialog until the window closes. When the
 * constructor returns, Save tells the caller whether the user confirmed, and Holidays holds the
 * edited list. Add asks the broker to turn CandidateDate into a date string and appends it unless
 * an equal string is already listed. Remove drops SelectedHoliday, and Save or Cancel sets the
 * flag and closes the window.
 */
using System.Collections.ObjectModel;
using Client.Logging;
using Client.Command;
using SchedulerWrapper;
using System.Windows.Input;
using System.Windows;
using Client.View.Scheduler;
using System.Collections.Generic;
using System;
using TaskToolNet;

namespace Client.ViewModel.Scheduler.Options
{
    public class HolidaysViewModel : ViewModelBase
    {
        private Window m_window;
        public HolidaysViewModel(List<string> sourceList)
        {
            // Starts at the current date and time, so pressing Add without picking a date uses
            // now.
            CandidateDate = DateTime.Now;
            m_window = new Holiday_Sch_W(this);
            // Copies the caller's list, so adds and removals here leave it unchanged until the
            // caller copies Holidays back. The setter's change notification lets the already
            // created window pick up the collection.
            Holidays = new ObservableCollection<string>(sourceList);
            m_window.ShowDialog();
        }
        
        public bool Save { get; set; }
        public DateTime CandidateDate { get; set; }

        public string SelectedHoliday { get; set; }

        private ObservableCollection<string> holidays;

        public ObservableCollection<string> Holidays
        {
            get { return holidays; }
            set
            {
                holidays = value;
                RaisePropertyChanged("Holidays");
            }
        }
        #region Add holiday

        private RelayCommand addHoliday;

        public ICommand AddHoliday
        {
            get
            {
                if (addHoliday == null)
                {
                    addHoliday = new RelayCommand(p => OnAddHoliday(p),
                                                        p => true);
                }

                return addHoliday;
            }
        }

        private void OnAddHoliday(object parameter)
        {
            // Duplicates are detected by comparing the broker's strings, so two dates are treated
            // as the same only if they format to identical text.
            var date_string = Broker.Instance.GetHolidayDate(CandidateDate);

            // Add it only if is not in the list yet
            if (!Holidays.Contains(date_string))
                Holidays.Add(date_string);
        }

        #endregion

        #region Remove Holiday

        private RelayCommand removeHoliday;

        public ICommand RemoveHoliday
        {
            get
            {
                if (removeHoliday == null)
                {
                    removeHoliday = new RelayCommand(p => OnRemoveDate(),
                                                        p => true);
                }

                return removeHoliday;
            }
        }

        private void OnRemoveDate()
        {
            // Removing a null or absent selection leaves the collection unchanged.
            Holidays.Remove(SelectedHoliday);
        }

        #endregion

        #region Commands

        private RelayCommand saveChangesCommand;


        public ICommand SaveChangesCommand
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
            Save = true;
            m_window.Close();
        }

        #endregion

        #region Cancel

        private RelayCommand cancelCommand;

        public ICommand CancelCommand
        {
            get
            {
                if (cancelCommand == null)
                {
                    cancelCommand = new RelayCommand(p => OnCancel(p),
                                                        p => true);
                }

                return cancelCommand;
            }
        }

        private void OnCancel(object p)
        {
            // Save starts false, so closing the window by any other means also reports no save.
            Save = false;
            m_window.Close();
        }
        #endregion
    }
}
