using System.Windows;
using System.Windows.Controls;
using RalroTia.ViewModel.Dialogs.Configure;

namespace RalroTia.View.Dialogs.Recorder
{
    /// <summary>
    ///     Interaction logic for StartRec_W_LaunchProg.xaml
    /// </summary>
    public partial class StartRec_W_LaunchProg
    {
        /// <summary>
        ///     Construct view
        /// </summary>
        public StartRec_W_LaunchProg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The instance is not stored; only the work done by its constructor takes effect.
        /// </summary>
        private void Config_Button_Click(object sender, RoutedEventArgs e)
        {
            // Create ConfigureRecorder dialog view model
            new ConfigureRecorderViewModel();
        }
    }
}
