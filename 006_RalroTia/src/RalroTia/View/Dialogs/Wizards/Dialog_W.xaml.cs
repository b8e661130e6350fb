/*
 * Wizard window that binds to the given Dialog view model and closes when its close button is
 * clicked.
 */
using System.Windows;
using RalroTia.ViewModel.Dialogs.Wizards;

namespace RalroTia.View.Dialogs.Wizards
{
    public partial class Dialog_W
    {
        public Dialog_W(Dialog dialogViewModel)
        {
            InitializeComponent();
            this.DataContext = dialogViewModel;
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
