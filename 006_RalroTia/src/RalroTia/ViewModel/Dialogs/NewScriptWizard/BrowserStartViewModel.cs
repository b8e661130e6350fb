/*
 * Holds the two checkbox flags of the wizard's browser-start page.
 */
namespace RalroTia.ViewModel.Dialogs.NewScriptWizard
{
    public class BrowserStartViewModel : Base.ViewModelBase
    {
        public bool OpenMaximized { get; set; }
        public bool WindowPrompt { get; set; }
    }
}
