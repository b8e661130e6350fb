using RalroTia.Command;
using RalroTia.View;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.Dialogs.Capture;
using NLog;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Interop;
using System.Windows.Automation;

namespace RalroTia.ViewModel.Dialogs.Capture
{
    /// <summary>
    /// Indicates which source an <see cref="EventClass"/> was captured from:
    /// <list type="bullet">
    /// <item><term><see cref="Uia"/></term><description>UI Automation</description></item>
    /// <item><term><see cref="Html"/></term><description>HTML</description></item>
    /// <item><term><see cref="Win32"/></term><description>Win32</description></item>
    /// </list>
    /// </summary>
    public enum EventType
    {
        /// <summary>
        /// Declaration order fixes the values 0, 1 and 2; reordering changes any stored or cast
        /// value.
        /// </summary>
        Uia,
        Html,
        Win32,
    }
}
