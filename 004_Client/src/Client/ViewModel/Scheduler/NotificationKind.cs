using Client.Command;
using System.Windows;

namespace Client.ViewModel.Scheduler
{
    /// <summary>
    /// Defines in which cases the user should be notified.
    /// </summary>
    public enum NotificationKind
    {
        /// <summary>
        /// Never is first, so it is the value of an unset field.
        /// </summary>
        Never,
        All,
        AllFailed,
        List
    }
}
