/*
 * Code-behind for a help lesson view; it only loads its XAML.
 */
using System.Windows.Controls;

namespace Client.View.Help.Lessons.Lesson_1 {
    public partial class Lesson1_UserControl : UserControl {
        public Lesson1_UserControl() {
            InitializeComponent();
        }
    }
}
