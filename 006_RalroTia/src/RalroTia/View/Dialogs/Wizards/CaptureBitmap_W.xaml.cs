/*
 * Window for the bitmap capture wizard, bound to the supplied CaptureBitmap view model and closed
 * by its close button.
 */
using System.Windows;
using RalroTia.ViewModel.Dialogs.Wizards;

namespace RalroTia.View.Dialogs.Wizards
{
    public partial class CaptureBitmap_W
    {
        public CaptureBitmap_W(CaptureBitmap vm)
        {
            InitializeComponent();
            this.DataContext = vm;
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
