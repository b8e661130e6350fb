using RalroTia.ViewModel.Base;

namespace RalroTia.View
{
    /// <summary>
    /// Lets view models open and close a window without referencing view classes.
    /// </summary>
    public interface IWindowProvider
    {
        /// <summary>
        /// Interface class of "ShowWindow"; 
        /// </summary>
        /// <param name="viewModel">Viewmodel of the window. </param>
        void ShowWindow(ViewModelBase viewModel);

        /// <summary>
        /// Closes window controlled by the IWindowProvider
        /// </summary>
        void CloseWindow();
    }
}
