using System.Windows.Input;

namespace RalroTia.Command
{
    /// <summary>
    /// Interface for the command that extends the default command by the @see RaiseCanExecuteChanged method
    /// </summary>
    public interface IEnhancedCommand : ICommand
    {
        /// <summary>
        /// Raises the CanExecuteChanged event of the command.
        /// This can be used to manually update the enabled/disabled state of controls that are bound to the command
        /// </summary>
        void RaiseCanExecuteChanged();
    }
}
