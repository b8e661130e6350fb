using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Recorder
{
    /// <summary>
    /// Each recorder launcher must decide how cancellation reaches the broker thread.
    /// </summary>
    public abstract class LauncherViewModelBase : ViewModelBase
    {
        /// <summary>
        /// Cancel any active "wait for process done" in broker thread side 
        /// </summary>
        public abstract void CancelRecording();
    }
}
