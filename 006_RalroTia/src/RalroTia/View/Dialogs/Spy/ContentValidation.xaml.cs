/*
 * Content validation dialog bound to the given view model. It can be dragged by its grid and
 * closed by either the cancel or the close button. Each change to the edited text switches which
 * of the validate and OK buttons is enabled.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RalroTia.ViewModel.Dialogs.Spy;

namespace RalroTia.View.Dialogs.Spy
{
    /// <summary>
    ///     Interaction logic for ContentValidation.xaml
    /// </summary>
    public partial class ContentValidation
    {
        public ContentValidation(ContentValidationViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void textChangedEventHandler(object sender, TextChangedEventArgs e)
        {
            updateGui();
        }

        private void updateGui()
        {
            // The two buttons are never enabled together: empty text enables only OK, and any text
            // such as "abc" enables only Validate.
            btnValidate.IsEnabled = string.IsNullOrEmpty(changedContentBox.Text) ? false : true;
            btnOk.IsEnabled = string.IsNullOrEmpty(changedContentBox.Text) ? true : false;
        }

        private void grid_mouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed) DragMove();
        }
    }
}
