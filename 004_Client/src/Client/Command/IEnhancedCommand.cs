using System.Windows.Input;

namespace Client.Command
{
    /// <summary>
    /// Interface for enhanced command
    /// </summary>
    public interface IEnhancedCommand : ICommand
    {
        /// <summary>
        /// Raising this makes bound controls query CanExecute again.
        /// </summary>
        void RaiseCanExecuteChanged();
    }
}
