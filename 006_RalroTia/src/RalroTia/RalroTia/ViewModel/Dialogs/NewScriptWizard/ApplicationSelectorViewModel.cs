using RalroTia.ViewModel.Base;
using RalroTia.Command;
using System.Windows.Controls;
using RalroTia.Helper;
using RalroTia.View.ContentViews.NewScriptWizard;

namespace RalroTia.ViewModel.Dialogs.NewScriptWizard
{
    /// <summary>
    /// Available application types
    /// </summary>
    public enum AppType
    {
        WinApp,
        IE,
        Firefox,
        Chrome,
        Edge
    }
}
