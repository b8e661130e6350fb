/*
 * Pane view model for a named tool window: the name sets both Name and the initial Title, and
 * IsVisible starts true.
 */
namespace RalroTia.ViewModel.Base
{
    public class ToolViewModel : PaneViewModel
    {
        private bool _isVisible = true;

        public ToolViewModel(string name)
        {
            Name = name;
            Title = name;
        }

        public string Name { get; private set; }

        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                // Raises the change notification only when the value really changes.
                if (_isVisible != value)
                {
                    _isVisible = value;
                    RaisePropertyChanged(nameof(IsVisible));
                }
            }
        }
    }
}
