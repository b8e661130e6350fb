using System.Windows;

using Microsoft.Win32.TaskScheduler;

using Client.Command;
using System.Windows.Controls;
using PageTransition;
using Client.View.WindowsScheduler;

namespace Client.ViewModel.WindowsScheduler
{
    /// <summary>
    /// Defines which type of trigger the user is using at the moment
    /// </summary>
    public enum TriggersType
    {
        /// <summary>
        /// createTrigger maps each value to a trigger kind. OneTime has no case there and falls to
        /// the default TimeTrigger.
        /// </summary>
        Daily,
        Weekly,
        Monthly,
        Monthly2,
        OneTime,
        OnRepeat,
        OnComputerStarts,
        OnLogOn
    }
}
