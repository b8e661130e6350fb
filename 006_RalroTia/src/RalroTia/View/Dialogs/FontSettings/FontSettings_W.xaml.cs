using System.Windows;
using RalroTia.ViewModel.Dialogs.FontSettings;

namespace RalroTia.View.Dialogs.FontSettings
{
    /// <summary>
    /// Interaction logic for FontSettings_W.xaml
    /// </summary>
    public partial class FontSettings_W : Window
    {
        /// <summary>
        /// Every binding in the window resolves against the given view model.
        /// </summary>
        public FontSettings_W(FontSettingsViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
