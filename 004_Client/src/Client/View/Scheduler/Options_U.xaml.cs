using System.Windows.Controls;

namespace Client.View.Scheduler
{
    /// <summary>
    /// Logica di interazione per Options_U.xaml
    /// </summary>
    public partial class Options_U : UserControl
    {
        /// <summary>
        /// No DataContext is set here, so WPF inheritance from the parent applies.
        /// </summary>
        public Options_U()
        {
            InitializeComponent();
        }
     }
}
