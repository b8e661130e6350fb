/*
 * Window that loads its XAML and sets the ClickText view model passed in as its DataContext, which
 * all its bindings then use.
 */
using System.Windows;
using RalroTia.ViewModel.Dialogs.Click;

namespace RalroTia.View.Dialogs.Click
{
    /// <summary>
    /// Interaction logic for ClickOnText_W.xaml
    /// </summary>
    public partial class ClickOnText_W : Window
    {
        public ClickOnText_W(ClickText vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
