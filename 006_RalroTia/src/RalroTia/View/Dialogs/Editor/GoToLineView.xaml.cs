/*
 * Window that loads its XAML and sets the GoToLineViewModel it is given as its DataContext, which
 * all its bindings then use.
 */
using System.Windows;
using RalroTia.ViewModel.Dialogs.Editor;

namespace RalroTia.View.Dialogs.Editor
{
    /// <summary>
    /// Interaction logic for GoToLineView.xaml
    /// </summary>
    public partial class GoToLineView : Window
    {
        public GoToLineView(GoToLineViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
