/*
 * Dialog window whose XAML bindings read from the Coordinates object its caller passes in; it
 * closes from its button and can be dragged by its title.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RalroTia.ViewModel.Dialogs.Insert;



namespace RalroTia.View.Dialogs.Insert
{
    public partial class GetCoordinates_W : Window
    {
        public GetCoordinates_W(Coordinates coordinates)
        {
            this.InitializeComponent();
            this.DataContext = coordinates;
        }
        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();

        }
        private void title_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove throws unless the left button is down, so presses of other buttons are
            // ignored.
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }
    }
}
