/*
 * Lists the application kinds a new script can target; ApplicationSelectorConverter matches radio
 * buttons to these names case-insensitively.
 */
using RalroTia.ViewModel.Base;
using RalroTia.Command;
using System.Windows.Controls;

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
