/*
 * Code-behind for the recording page of the new-script wizard; its constructor loads the XAML
 * layout and it adds no handlers of its own.
 */
using System.Windows;
using System.Windows.Controls;
using RalroTia.ViewModel.Dialogs.NewScriptWizard;
using RalroTia.ViewModel.Dialogs.Recorder;

namespace RalroTia.View.Dialogs.NewScriptWizard
{
    /// <summary>
    ///     Interaction logic for Record.xaml
    /// </summary>
    public partial class Record : UserControl
    {
        public Record()
        {
            InitializeComponent();
        }
    }
}
