/*
 * Holds a time as three strings, Hour, Minute and Second, and each setter raises a change
 * notification under the property's own name so bound controls refresh. No parsing or range check
 * is done, so text such as "75" for a minute is kept exactly as given.
 */
using Client.Logging;

namespace Client.ViewModel.Components
{
    class TimeControlViewModel : ViewModelBase
    {
        #region local variables

        private string _hour;
        private string _minute;
        private string _second;

        #endregion

        public string Hour
        {
            get { return _hour; }
            set
            {
                _hour = value;
                RaisePropertyChanged("Hour");
            }
        }

        public string Minute
        {
            get { return _minute; }
            set
            {
                _minute = value;
                RaisePropertyChanged("Minute");
            }
        }

        public string Second
        {
            get { return _second; }
            set
            {
                _second = value;
                RaisePropertyChanged("Second");
            }
        }

        #region Constructor
        public TimeControlViewModel()
        {

        }
        #endregion
    }
}
