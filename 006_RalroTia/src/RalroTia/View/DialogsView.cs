/*
 * Supplies the spy dialog window, its three information panels, and a converter that turns a
 * value's text into a visibility. The window takes its view model through the constructor and uses
 * it as its DataContext. It caps its height by the screen size, closes on its button and can be
 * dragged by its title. Hyperlink navigation is passed to a help-page opener, while the panels
 * only load their markup.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
namespace RalroTia.View
{

    public class BoolToVisibilitySimple : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value is read through its text, so a bool true or the string "True" in any
            // letter case shows the element; anything that fails to parse leaves show false.
            bool.TryParse(value.ToString(), out bool show);

            if (show)
            {
                return Visibility.Visible;
            }
            // Hidden rather than Collapsed, so an element that is not shown still keeps its place
            // in the layout.
            return Visibility.Hidden;
        }

        public object ConvertBack(object value, System.Type targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return new object();
        }
    }

    /// <summary>
    /// Interaction logic for Spy_W.xaml
    /// </summary>
    public partial class Spy_W : Window
    {
        public Spy_W(ViewModel.Dialogs.Spy.SpyDialogViewModel vm)
        {
            InitializeComponent();
            // The height cap is the primary screen height less 70 pixels, so a 1080-pixel screen
            // gives a MaxHeight of 1010; equal minimum and maximum widths fix the width at 540.
            int availableHeight = (int)SystemParameters.PrimaryScreenHeight;
            availableHeight -= 70;
            this.MaxHeight = availableHeight;
            this.MaxWidth = 540;
            this.MinWidth = 540;
            // From here on, the window's XAML bindings resolve against the passed view model.
            this.DataContext = vm;
        }
        private void Hyperlink_Navigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            TaskToolNet.WTTools.OpenHelpPage(e.Uri.ToString());
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void title_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove works only while the left button is down, hence the check before calling
            // it.
            if (e.LeftButton == MouseButtonState.Pressed) this.DragMove();
        }
    }

    /// <summary>
    /// Interaction logic for Spy_W_UIAInf.xaml
    /// </summary>
    public partial class Spy_W_UIAInf : UserControl
    {
        public Spy_W_UIAInf()
        {
            InitializeComponent();
        } 
    }

    /// <summary>
    /// Interaction logic for Spy_W_WebInf.xaml
    /// </summary>
    public partial class Spy_W_WebInf : UserControl
    {
        public Spy_W_WebInf()
        {
            InitializeComponent();

        }
    }

    /// <summary>
    /// Interaction logic for Spy_W_WindowInf.xaml
    /// </summary>
    public partial class Spy_W_WindowInf : UserControl
    {
        public Spy_W_WindowInf()
        {
            InitializeComponent();
        } 
    }
}
