/*
 * Pairs an item of any type with a checked flag for binding in a checklist, raising
 * PropertyChanged on every set of either property, even when the value is unchanged.
 */
using System.ComponentModel;

namespace RalroTia.ViewModel.Dialogs
{
    public class CheckedListItem<T> : INotifyPropertyChanged
    {
        // Member Variables
        private bool isChecked;
        private T item;


        // Public Events
        public event PropertyChangedEventHandler PropertyChanged;


        // Constructors
        public CheckedListItem()
        {
            // Intentionally left Blank
        }

        /// <summary>
        /// The flag defaults to unchecked; the fields are set directly, so construction raises no
        /// notifications.
        /// </summary>
        public CheckedListItem(T item, bool isChecked = false)
        {
            this.item = item;
            this.isChecked = isChecked;
        }


        // Public Properties
        public T Item
        {
            get { return item; }
            set
            {
                item = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Item)));
            }
        }
        

        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked)));
            }
        }
    }
}
