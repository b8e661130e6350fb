/*
 * Holds the window identification fields shown in the spy dialog's window panel. It pastes the
 * Window string into the active document and asks the workspace broker to validate it. Every
 * property setter raises its change notification only when the new value differs from the stored
 * one.
 */
using System.Windows;
using System.Windows.Input;
using RalroTia.Properties;
using RalroTia.Command;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Spy
{
    public class ControlWindowViewModel : ViewModelBase
    {
        internal ControlWindowViewModel(SpyDialogViewModel spy, System.Action<string> pasteAction)
        {
            m_spy = spy;
            m_pasteAction = pasteAction;
        }

        private SpyDialogViewModel m_spy;
        private System.Action<string> m_pasteAction;

        public ICommand PasteCommand
        {
            get { return CommandFactory.GetCommand(OnPaste, (p) => m_spy._workspace.NonNullActiveDocument(p)); }
        }
        private void OnPaste(object parameter)
        {
            // Pastes the window string in double quotes followed by a line break.
            m_pasteAction("\"" + Window + "\"\n");
        }
        public ICommand ValidateCommand
        {
            get { return CommandFactory.GetCommand(OnValidate); }
        }
        private void OnValidate(object parameter)
        {
            // Only a failed validation gives feedback; a successful one is silent.
            if (!Workspace.s_broker.ValidateSpyWindow(Window))
            {
                MessageBox.Show(Resources.Spy_Validate_Invalid, "Error");
            }
        }

        private Visibility m_visible;
        public Visibility Visible
        {
            get { return m_visible; }
            set { m_visible = value; RaisePropertyChanged("Visible"); }
        }

        #region Window Name
        private string m_application;
        public string Application
        {
            get { return m_application; }
            // The setter calls Equals on the new value, so null must not be assigned. Comparing
            // with the stored value skips repeat notifications: setting the same application name
            // twice raises Application once. The other setters below follow the same rule.
            set { if (!value.Equals(m_application)) { m_application = value; RaisePropertyChanged("Application"); } }
        }
        private string m_module;
        public string Module
        {
            get { return m_module; }
            set { if (!value.Equals(m_module)) { m_module = value; RaisePropertyChanged("Module"); } }
        }
        private string m_class;
        public string Class
        {
            get { return m_class; }
            set { if (!value.Equals(m_class)) { m_class = value; RaisePropertyChanged("Class"); } }
        }
        private string m_title;
        public string Title
        {
            get { return m_title; }
            set { if (!value.Equals(m_title)) { m_title = value; RaisePropertyChanged("Title"); } }
        }
        private string m_instance;
        public string Instance
        {
            get { return m_instance; }
            set { if (!value.Equals(m_instance)) { m_instance = value; RaisePropertyChanged("Instance"); } }
        }
        private string m_index;
        public string Index
        {
            get { return m_index; }
            set { if (!value.Equals(m_index)) { m_index = value; RaisePropertyChanged("Index"); } }
        }
        private string m_handle;
        public string Handle
        {
            get { return m_handle; }
            set { if (!value.Equals(m_handle)) { m_handle = value; RaisePropertyChanged("Handle"); } }
        }
        private string m_window;
        public string Window
        {
            get { return m_window; }
            // Window is the string that is pasted and validated; nothing in this class derives it
            // from the other fields.
            set { if (!value.Equals(m_window)) { m_window = value; RaisePropertyChanged("Window"); } }
        }
        #endregion
    }
}
