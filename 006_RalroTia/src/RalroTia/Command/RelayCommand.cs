/*
 * Command driven by two delegates. CanExecuteChanged handlers are kept both in a local delegate
 * and on CommandManager.RequerySuggested, so they run on WPF's global requery and also when
 * RaiseCanExecuteChanged is called for this command alone.
 */
using System;
using System.Windows.Input;

namespace RalroTia.Command
{
    /// <summary>
    /// Command that relays its execution and its enabled state to the delegates it is given
    /// </summary>
    public class RelayCommand : IEnhancedCommand
    {
        private readonly Action<object> _execute;
        private readonly Predicate<object> _canExecute;
        /// <summary>
        /// Local copy of the subscribers, so RaiseCanExecuteChanged can notify this command's
        /// listeners without a global requery.
        /// </summary>
        private EventHandler _canExecuteChanged;

        public RelayCommand(Action<object> execute, Predicate<object> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add
            {
                // Both lists must be kept in step; remove undoes each of these two additions.
                _canExecuteChanged += value;
                CommandManager.RequerySuggested += value;
            }
            remove
            {
                _canExecuteChanged -= value;
                CommandManager.RequerySuggested -= value;
            }
        }

        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }

        public void RaiseCanExecuteChanged()
        {
            // Notifies only the handlers added through CanExecuteChanged on this instance; no
            // other command is requeried.
            _canExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
