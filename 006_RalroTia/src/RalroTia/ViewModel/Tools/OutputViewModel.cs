/*
 * Tool pane titled Output whose Text property notifies bindings on every set, even when the text
 * is unchanged.
 */
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Tools
{
    public class OutputViewModel : ToolViewModel
    {
        string text;

        public OutputViewModel() : base("Output")
        {
        }

        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
                RaisePropertyChanged(nameof(Text));
            }
        }
    }
}
