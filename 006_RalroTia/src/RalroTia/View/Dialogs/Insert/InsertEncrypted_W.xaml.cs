/*
 * Dialog window that binds its XAML to the EncryptedString object handed to its constructor, with
 * a close button and a title area that drags the window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RalroTia.ViewModel.Dialogs.Insert;




namespace RalroTia.View.Dialogs.Insert
{
    /// <summary>
    /// Interaction logic for InsertEncrypted_W.xaml
    /// </summary>
    public partial class InsertEncrypted_W : Window
    {
        public InsertEncrypted_W(EncryptedString encryptedString)
        {
            this.InitializeComponent();
            this.DataContext = encryptedString;
        }
        
         private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();

        }
        private void title_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // MouseDown is also raised for the right and middle buttons. DragMove would throw
            // then, so only a left-button press starts a drag.
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }
    }
}
