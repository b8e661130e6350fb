/*
 * About dialog model that fills its bound properties from the native broker and then shows the
 * window modally. Its version, name, company, keys and additional message come from Broker.Native.
 * Two commands copy the local or online key to the clipboard. Each command is enabled only while
 * its key is non-null.
 */
using Microsoft.Win32;
using System.Windows;
using RalroTia.Command;
using RalroTia.NativeBroker;
using RalroTia.View.Dialogs.Help;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Help
{
    public class About : ViewModelBase
    {
        private About_W m_window;
        private string winTaskVersion;
        private string name;
        private string company;
        private string localKey;
        private string onlineKey;
        private string additionalMessage;

        // ------------------------------------------------------------------------------
        public About()
        {
            // The window is created before the values are set. Each setter raises PropertyChanged,
            // so the bindings still receive the values.
            m_window = new About_W(this);
            WinTaskVersion = Broker.Native.GetWinTaskVersion();
            // GetCredentials returns all five strings at once through out parameters, and they are
            // copied into the notifying properties below.
            Broker.Native.GetCredentials(out string n, out string c, out string l, out string o, out string m);
            Name = n;
            Company = c;
            LocalKey = l;
            OnlineKey = o;
            AdditionalMessage = m;
            // Blocks until the About window closes.
            m_window.ShowDialog();
        }
        // ------------------------------------------------------------------------------

        public string WinTaskVersion
        {
            get { return winTaskVersion; }
            set { winTaskVersion = value; RaisePropertyChanged("WinTaskVersion"); }
        }

        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }

        public string Company
        {
            get { return company; }
            set { company = value; RaisePropertyChanged("Company"); }
        }

        public string LocalKey
        {
            get { return localKey; }
            set { localKey = value; RaisePropertyChanged("LocalKey"); }
        }

        public string OnlineKey
        {
            get { return onlineKey; }
            set { onlineKey = value; RaisePropertyChanged("OnlineKey"); }
        }

        public string AdditionalMessage
        {
            get { return additionalMessage; }
            set { additionalMessage = value; RaisePropertyChanged("AdditionalMessage"); }
        }

        // ------------------------------------------------------------------------------

        public IEnhancedCommand LocalKeyToClipboardCommand => CommandFactory.GetCommand(OnLocalKeyToClipboard, p => !(LocalKey is null));

        /// <summary>
        /// Runs only when the CanExecute predicate finds LocalKey non-null. WPF's Clipboard.SetText
        /// rejects null.
        /// </summary>
        private void OnLocalKeyToClipboard(object parameter)
        {
            Clipboard.SetText(LocalKey);
        }

        /// <summary>
        /// Same null guard as the local-key command, applied to OnlineKey.
        /// </summary>
        public IEnhancedCommand OnlineKeyToClipboardCommand => CommandFactory.GetCommand(OnOnlineKeyToClipboard, p => !(OnlineKey is null));

        private void OnOnlineKeyToClipboard(object parameter)
        {
            Clipboard.SetText(OnlineKey);
        }
    }
}
