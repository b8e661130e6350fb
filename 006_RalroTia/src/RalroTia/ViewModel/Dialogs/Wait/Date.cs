/*
 * Runs a modal dialog that pastes a Pause until block waiting for a date, or for a weekday, at a
 * given hour and minute. The fields start at the current date and time, and the weekday comes from
 * a command parameter. The user edits these before pasting.
 */
using System;
using RalroTia.View.Dialogs.Wait;
using System.Windows.Input;
using RalroTia.Command;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Wait
{
    public class Date : ViewModelBase
    {
        private Workspace m_w;
        private DateDaySync_W m_window; 
        internal Date(Workspace w)
        {
            m_w = w;
            m_window = new DateDaySync_W(this);
            // A single DateTime.Now read keeps the date, hour and minute consistent with each
            // other.
            DateTime now = DateTime.Now;
            PickDate = now;
            Hour = now.Hour.ToString();
            Minute = now.Minute.ToString();
            m_window.ShowDialog();
        }

        public bool SelectDayOfWeek { get; set; }
        
        #region DayOfWeekCommand
        public ICommand DayOfWeekCommand => CommandFactory.GetCommand(OnDayOfWeek);
        /// <summary>
        /// Used only when SelectDayOfWeek is set. It stays "Monday" until the view sends another
        /// day through DayOfWeekCommand.
        /// </summary>
        private string dayOfWeek = "Monday";
        private void OnDayOfWeek(object parameter)
        {
            dayOfWeek = (string)parameter;
        }
        #endregion DayOfWeekCommand
        #region Date Properties
        private DateTime date;
        public DateTime PickDate
        {
            get { return date; }
            set
            {
                date = value;
                RaisePropertyChanged("PickDate");
            }
        }

        private string hour;
        public string Hour
        {
            get { return hour; }
            set
            {
                hour = value;
                RaisePropertyChanged("Hour");
            }
        }

        private string min;
        public string Minute
        {
            get { return min; }
            set
            {
                min = value;
                RaisePropertyChanged("Minute");
            }
        }
        #endregion Date Properties

        #region PasteCommand
        public ICommand PasteCommand => CommandFactory.GetCommand(OnPaste, m_w.NonNullActiveDocument);

        /// <summary>
        /// Hour and Minute are inserted as typed, so hour 9 and minute 5 give Time(9:5), with no
        /// zero padding.
        /// </summary>
        private void OnPaste(object parameter)
        {
            string text = "Pause until\n";
            text += "\tDate(" + getdate() + ")\n";
            text += "\tTime(" + Hour + ":" + Minute + ")\n";
            text += "EndPause\n";
            m_w.ActiveDocument.InsertText(text, -1);
            m_window.Close();
        }

        /// <summary>
        /// A weekday is written unquoted. A calendar date is quoted as day-month-year without
        /// padding, so day 5 of month 3 gives a string starting 5-3-.
        /// </summary>
        private string getdate()
        {
            if (SelectDayOfWeek == true)
                return dayOfWeek;
            else
                return String.Format("\"{0}-{1}-{2}\"", date.Day, date.Month, date.Year);
        }
        #endregion PasteCommand
    }
}
