/*
 * Code-behind for the save-as-Excel view; it only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace RalroTia.View.Dialogs.Capture
{
    public partial class SaveAsExcel : UserControl
    {
        public SaveAsExcel()
        {
            InitializeComponent();
        }
    }
}
