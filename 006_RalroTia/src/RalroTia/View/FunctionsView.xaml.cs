using System.Windows.Controls;
using System.Windows;
using RalroTia.ViewModel;
using RalroTia.ViewModel.Base;

namespace RalroTia.View
{
    /// <summary>
    /// Interaction logic for FunctionsView.xaml
    /// </summary>
    public partial class FunctionsView : UserControl
    {
        public FunctionsView()
        {
            InitializeComponent();
        }

        // a TreeView's SelectedItem can't be bound: a function chosen in its group becomes the chosen function
        private void TreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Nodes that are not WT_FunctionBase leave SelectedFunction as it was; it is never
            // cleared here.
            if (e.NewValue is WT_FunctionBase function && DataContext is WT_FunctionsViewModel functions)
            {
                functions.SelectedFunction = function;
            }
        }
    }
}
