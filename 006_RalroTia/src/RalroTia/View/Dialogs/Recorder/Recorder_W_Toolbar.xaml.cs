/*
 * Window for the recorder toolbar; its constructor loads the XAML layout and binds it to the given
 * toolbar view model, which supplies its bindings.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using RalroTia.ViewModel.Dialogs.Recorder;
using RalroTia.NativeBroker;

namespace RalroTia.View.Dialogs.Recorder
{
    /// <summary>
    ///     Interaction logic for Recorder_W_Toolbar.xaml
    /// </summary>
    public partial class Recorder_W_Toolbar : Window
    {
        public Recorder_W_Toolbar(RecorderToolbarViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
