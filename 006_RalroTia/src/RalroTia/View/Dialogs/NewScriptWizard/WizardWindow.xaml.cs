/*
 * Hosts the new-script wizard in a window bound to the given view model and reacts as the user
 * moves forward through its pages. Leaving the application selector page rewires the page links so
 * the start page between script naming and recording matches the chosen application type. Leaving
 * the script naming page is refused while the chosen path already names a file or directory.
 * Finish and cancel are passed on to subscribers through two events.
 */
using System.IO;
using System.Linq;
using System.Windows;
using WinTask.Wpf.Controls;
using WinTask.Wpf.Controls.Core;
using RalroTia.ViewModel.Dialogs.NewScriptWizard;

namespace RalroTia.View.Dialogs.NewScriptWizard
{
    /// <summary>
    ///     Interaction logic for WizardWindow.xaml
    /// </summary>
    public partial class WizardWindow : Window
    {
        public WizardWindow(NewScriptWizardViewModel newScriptWizardViewModel)
        {
            InitializeComponent();
            DataContext = newScriptWizardViewModel;
        }
        private void OnNext(object sender, CancelRoutedEventArgs e)
        {
        
            var wz = sender as Wizard;
            if (wz == null) return;

            if (wz.CurrentPage.Name == "PageAppSelector")
            {
                if (wz.CurrentPage.Content is ApplicationSelectorViewModel vm)
                {
                    var isWinApp = vm.ApplicationType == AppType.WinApp;

                    var pageScript = wz.Items.Cast<WizardPage>().FirstOrDefault(p => p.Name == "PageScriptName");
                    var pageStart = isWinApp
                        ? wz.Items.Cast<WizardPage>().FirstOrDefault(p => p.Name == "PageWinApp")
                        : wz.Items.Cast<WizardPage>().FirstOrDefault(p => p.Name == "PageWeb");
                    var pageRecord = wz.Items.Cast<WizardPage>().FirstOrDefault(p => p.Name == "PageRecord");

                    // Both links must change together so Back and Next agree. For example,
                    // choosing WinApp gives the order script name, PageWinApp, record, and any
                    // other type puts PageWeb in the middle.
                    pageScript.NextPage = pageStart;
                    pageRecord.PreviousPage = pageStart;

                }
            }else if (wz.CurrentPage.Name == "PageScriptName")
            {
                if (wz.CurrentPage.Content is ScriptNamingViewModel vm )
                {
                    var savePath = vm.ScriptFullPath;
                    
                    if (File.Exists(savePath) || Directory.Exists(savePath))
                    {
                        MessageBox.Show("Please enter a new file name. The file/directory: '"+ savePath + "' already exists","Error");
                        // Setting Cancel keeps the wizard on the naming page so the user can type
                        // another name.
                        e.Cancel = true;
                    }

                }

            }


        }
     
        public delegate void VoidDelegate();
        public event VoidDelegate WizardFinish;
        private void OnFinish(object sender, CancelRoutedEventArgs e)
        {
            // A subscriber must be attached before the user can finish, because with no handler
            // WizardFinish is null and Invoke throws; WizardCancel has the same requirement.
            WizardFinish.Invoke();
        }


        public event VoidDelegate WizardCancel;
        private void OnCancel(object sender, RoutedEventArgs e)
        {
            WizardCancel.Invoke();
           
        }
    }
}
