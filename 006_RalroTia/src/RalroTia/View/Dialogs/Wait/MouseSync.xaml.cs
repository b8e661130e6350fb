/*
 * Fixed-width wait dialog bound to a Mouse view model, with its height capped to the primary
 * screen. It closes, drags by its title, filters typed text to digits only, and sends both
 * tutorial links to MiscTools.NavigateUrl. Choosing Any disables SpyButton, while choosing Module
 * or Window enables it.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using RalroTia.ViewModel.Dialogs.Wait;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Windows.Controls;

namespace RalroTia.View.Dialogs.Wait
{
    public partial class MouseSync : System.Windows.Window
    {
        public MouseSync(ViewModel.Dialogs.Wait.Mouse vm)
        {
            InitializeComponent();

            int availableHeight = (int)System.Windows.SystemParameters.PrimaryScreenHeight;
            // The 70 subtracted here keeps the window short of the full screen, so 768 becomes a
            // MaxHeight of 698.
            availableHeight = availableHeight - 70;

            MaxHeight = availableHeight;
            MaxWidth = 540;
            MinWidth = 540;

            DataContext = vm;
        }
        private void Hyperlink_RequestWindowsTutorial(object sender, RequestNavigateEventArgs e)
        {
            TaskToolNet.MiscTools.NavigateUrl(e.Uri.ToString());
        }
        private void Hyperlink_RequestWebTutorial(object sender, RequestNavigateEventArgs e)
        {
            TaskToolNet.MiscTools.NavigateUrl(e.Uri.ToString());
        }
        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            var regex = new Regex("[^0-9]+");
            // "250" passes, but "2x" is marked handled and not inserted.
            e.Handled = regex.IsMatch(e.Text);
        }
        private void title_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }
        private void RadioButton_Any_Checked(object sender, RoutedEventArgs e)
        {
            // This handler can run during InitializeComponent if the XAML checks this radio button
            // before SpyButton exists. The null test skips that call instead of throwing.
            if (SpyButton != null) SpyButton.IsEnabled = false;
        }
        private void RadioButton_Module_Checked(object sender, RoutedEventArgs e)
        {
            if (SpyButton != null) SpyButton.IsEnabled = true;
        }
        private void RadioButton_Window_Checked(object sender, RoutedEventArgs e)
        {
            if (SpyButton != null) SpyButton.IsEnabled = true;
        }
    }
}
