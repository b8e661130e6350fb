/*
 * Base for bindable classes: RaisePropertyChanged notifies subscribers with a property name and
 * does nothing when none are attached.
 */
using System.ComponentModel;

namespace TaskToolNet {
    public class PropertyChangedBase : INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged(string propertyName) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
