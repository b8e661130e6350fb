/*
 * Dialog for changing a UIA descriptor, bound to the given view model, which reports its outcome
 * through DialogResult: OK gives true and close gives false. Clicks on tree and list checkboxes
 * and changes of tree selection are passed on to the view model. That view model is read back from
 * DataContext on each event.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using RalroTia.ViewModel.Dialogs.Spy;

namespace RalroTia.View.Dialogs.Spy
{
    /// <summary>
    ///     Interaction logic for Spy_W_ChangeUIA.xaml
    /// </summary>
    public partial class Spy_W_ChangeUIA
    {
        public Spy_W_ChangeUIA(ChangeUiaDescriptorViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
        }

        /// <summary>
        /// The cast throws if DataContext has been replaced by another type, so it must stay the
        /// view model given to the constructor.
        /// </summary>
        private ChangeUiaDescriptorViewModel GetViewModel() => (ChangeUiaDescriptorViewModel)DataContext;

        private void buttonOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void title_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }

        private void OnTreeCheckBox_Click(object sender, RoutedEventArgs e)
        {
            GetViewModel().OnTreeItemChecked();
        }

        private void OnTreeCheckBox_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void OnTreeSelectedItemChanged(object sender, RoutedEventArgs e)
        {
            // The as-cast passes null on to the view model when the arguments are not
            // property-changed arguments.
            var args = e as RoutedPropertyChangedEventArgs<object>;
            GetViewModel().OnTreeSelectedItemChanged(args);
        }

        private void OnListCheckBox_Click(object sender, RoutedEventArgs e)
        {
            GetViewModel().OnListItemChecked();
        }

    }
}
