/*
 * Task list control that selects the item under the mouse on mouse down by hit-testing each
 * generated list item container.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Client.View.Scheduler
{
    /// <summary>
    /// Interaction logic for Sched_List_U.xaml
    /// </summary>
    public partial class Sched_List_U : UserControl
    {
        public Sched_List_U()
        {
            InitializeComponent();
        }

        private void ListBox_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A virtualized list has no container for off-screen items, so ContainerFromIndex
            // gives null and those items are skipped. The first item whose bounds contain the
            // point wins; if none does, the selection stays as it was.
            for (int i = 0; i < this.TaskList.Items.Count; i++)
            {
                ListBoxItem lbItem = this.TaskList.ItemContainerGenerator.ContainerFromIndex(i) as ListBoxItem;

                if (lbItem != null && IsMouseOverTarget(lbItem, e.GetPosition(lbItem)))
                {
                    this.TaskList.SelectedIndex = i;
                    break;
                }
            }
        }

        private bool IsMouseOverTarget(Visual target, Point point)
        {
            // GetPosition(lbItem) gives the point in the item's own coordinates, which are the
            // same coordinates as its descendant bounds.
            return VisualTreeHelper.GetDescendantBounds(target).Contains(point);
        }
    }
}
