/*
 * Holds the choices of the new-script wizard's application page: which kind of application to
 * start, whether the native broker reports Firefox and Chrome as installed, and the radio-button
 * captions built from those two flags.
 */
using CLI;
using RalroTia.Command;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.NewScriptWizard
{
    public class ApplicationSelectorViewModel : ViewModelBase
    {
        public ApplicationSelectorViewModel()
        {
            ApplicationType = AppType.WinApp;
            FirefoxInstalled = Workspace.s_broker.FirefoxInstalled();
            ChromeInstalled = Workspace.s_broker.ChromeInstalled();
        }

        /// <summary>
        /// LaunchBrowserViewModel indexes this array with (int)ApplicationType, so the order of the
        /// entries has to follow the numeric values of the AppType enum.
        /// </summary>
        public static readonly string[] AppTypeStr = {"App", "IE", "FF", "CH", "ME"};
        public AppType ApplicationType { get; set; }

        public bool DontShowAnymore { get; set; }
        public bool FirefoxInstalled { get; set; }
        public bool ChromeInstalled { get; set; }

        public string FirefoxRadioText => FirefoxInstalled ? "Start Mozilla Firefox and Record actions" : "Firefox is not installed";
        public string ChromeRadioText => ChromeInstalled ? "Start Google Chrome and Record actions" : "Chrome is not installed";
    }
}
