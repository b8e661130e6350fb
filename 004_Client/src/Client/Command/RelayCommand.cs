/*
 * Wraps two delegates as a WPF command: Execute calls the action, and CanExecute calls the
 * predicate or answers true when none was given. Enabled-state changes travel through
 * CommandManager.RequerySuggested.
 */
using System;
using System.Windows.Input;

namespace Client.Command
{
    /// <summary>
    /// Command that relays its work to the delegates it is given
    /// </summary>
    public class RelayCommand : IEnhancedCommand
    {
        private readonly Action<object> _execute;
        private readonly Predicate<object> _canExecute;

        public RelayCommand(Action<object> execute, Predicate<object> canExecute = null)
        {
            // A null action fails here rather than at the first Execute.
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            // Subscribers are passed straight to CommandManager; this command keeps no list of its
            // own.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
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
            // Asks WPF to requery CanExecute for every command, not just this one.
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
