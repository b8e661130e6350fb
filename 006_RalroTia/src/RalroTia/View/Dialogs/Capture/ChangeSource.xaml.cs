/*
 * Code-behind for the change-source view. Both tutorial hyperlinks are handled the same way: each
 * passes the clicked link's target URI, as a string, to MiscTools.NavigateUrl.
 */
using System;
using System.Windows.Controls;
using System.Diagnostics;
using System.Windows.Navigation;

namespace RalroTia.View.Dialogs.Capture
{
    /// <summary>
    /// Interaction logic for ChangeSource.xaml
    /// </summary>
    public partial class ChangeSource : UserControl
    {
        public ChangeSource()
        {
            InitializeComponent();
        }
        private void Hyperlink_RequestWindowsTutorial(object sender, RequestNavigateEventArgs e)
        {
            // e.Uri holds the hyperlink's NavigateUri, so the markup sets the target.
            TaskToolNet.MiscTools.NavigateUrl(e.Uri.ToString());
        }
        private void Hyperlink_RequestWebTutorial(object sender, RequestNavigateEventArgs e)
        {
            TaskToolNet.MiscTools.NavigateUrl(e.Uri.ToString());
        }
    }
}
