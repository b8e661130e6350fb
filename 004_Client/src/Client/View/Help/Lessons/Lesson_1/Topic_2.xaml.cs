/*
 * Code-behind for a help topic view; it only loads its XAML.
 */
using System.Windows.Controls;

namespace Client.View.Help.Lessons.Lesson_1 {
    public partial class Topic_2 : UserControl {
        public Topic_2() {
            InitializeComponent();
        }
    }
}
