/*
 * Shows the content of the lesson picked in the lessons tree in a content area.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using Client.ViewModel.Help;

namespace Client.View.Help {

    public partial class LessonsUserControl : UserControl {
        
        public LessonsUserControl() {
            InitializeComponent();
        }
        /// <summary>
        /// If the selection is not a TreeItem, or is cleared, the lesson shown before stays in
        /// place.
        /// </summary>
        void treeLessons_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e) {
            var item = treeLessons.SelectedItem as TreeItem;
            if (item != null) {
                lessonControl.Content = item.Content;
            }
        }
    }
}
