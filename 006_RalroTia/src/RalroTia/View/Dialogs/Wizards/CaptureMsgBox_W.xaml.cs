/*
 * Window bound to a CaptureWindow view model. It closes from its close button and can be dragged
 * by its title area.
 */
using System.Windows;
using System.Windows.Input;
using RalroTia.ViewModel.Dialogs.Wizards;

namespace RalroTia.View.Dialogs.Wizards
{
    public partial class CaptureMsgBox_W
    {

        public CaptureMsgBox_W(CaptureWindow vm)
        {
            InitializeComponent();
            this.DataContext = vm;
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void title_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove throws unless the left button is down, so this check comes first.
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }
    }
}
