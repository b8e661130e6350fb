/*
 * Asks whether to save changes to a named file and stores the chosen button in the public ret
 * field before closing, so callers read ret once the window has closed.
 */
using System.Windows;

namespace RalroTia.View
{
    /// <summary>
    /// Interaction logic for SaveDialog_W.xaml
    /// </summary>
    public partial class SaveDialog_W : Window
    {
        /// <summary>
        /// Remains MessageBoxResult.None, its default, if the window closes without any of the four
        /// handlers running.
        /// </summary>
        public MessageBoxResult ret;

        public SaveDialog_W()
        {
            InitializeComponent();
            FileName.Text = "Save changes for file 'test'?";
        }

        public SaveDialog_W(string FileToSave)
        {
            InitializeComponent();
            FileName.Text = "Save changes for file '" + FileToSave + "'?" ;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            ret = MessageBoxResult.Cancel;
            this.Close();
        }

        private void NoButton_Click(object sender, RoutedEventArgs e)
        {
            ret = MessageBoxResult.No;
            this.Close();
        }

        private void YesButton_Click(object sender, RoutedEventArgs e)
        {
            ret = MessageBoxResult.Yes;
            this.Close();
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            ret = MessageBoxResult.Cancel;
            this.Close();
        }
    }
}
