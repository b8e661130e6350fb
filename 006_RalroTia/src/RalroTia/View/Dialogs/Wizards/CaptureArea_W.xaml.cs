/*
 * Window for the capture-area wizard. It uses the passed CaptureArea as its binding source and
 * closes when its close button is clicked.
 */
using System.Windows;
using RalroTia.ViewModel.Dialogs.Wizards;

namespace RalroTia.View.Dialogs.Wizards
{
    /// <summary>
    /// Interaction logic for CaptureArea_W.xaml
    /// </summary>
    public partial class CaptureArea_W
    {
        public CaptureArea_W(CaptureArea vm)
        {
            InitializeComponent();
            DataContext = vm;
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
