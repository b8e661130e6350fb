/*
 * Window that binds its XAML to the InsertLines view model given by the caller and closes when its
 * close button is clicked.
 */
using System.Windows;
using RalroTia.ViewModel.Dialogs.Insert;

namespace RalroTia.View.Dialogs.Insert
{
    public partial class InsertLines_W_RecToolbar : Window
    {
        public InsertLines_W_RecToolbar(ViewModel.Dialogs.Insert.InsertLines insertLinesViewModel)
        {
            this.InitializeComponent();
            this.DataContext = insertLinesViewModel;
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();

        }
    }
}
