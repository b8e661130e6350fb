/*
 * Modal dialog model that asks the broker to encrypt the entered Password and shows the result as
 * Encrypted. The Paste command inserts the result into the active document as a quoted string.
 * Pasting does not close the window.
 */
using System.Windows.Input;
using RalroTia.Command;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Insert
{
    public class EncryptedString:ViewModelBase
    {
        private Workspace m_workspace;
        private View.Dialogs.Insert.InsertEncrypted_W m_window;

        private string m_Encrypted;
        // --------------------------------------------------------------------------------------------------------
        internal EncryptedString(Workspace workspace)
        {
            m_workspace = workspace;
            m_window = new View.Dialogs.Insert.InsertEncrypted_W(this);
            m_window.ShowDialog();
        }
        // --------------------------------------------------------------------------------------------------------
        public ICommand GenerateEncryptedCommand => CommandFactory.GetCommand(OnStartGenerate);
        private void OnStartGenerate(object parameter)
        {
            // The broker writes straight into the backing field through ref, which skips the
            // Encrypted setter. That is why the change notification is raised by hand on the next
            // line.
            Workspace.s_broker.GetEncryptedString(Password, ref m_Encrypted);
            RaisePropertyChanged("Encrypted");
        }

        /// <summary>
        /// Enabled only while the workspace reports an active document.
        /// </summary>
        public ICommand PasteCommand => CommandFactory.GetCommand(OnPaste, m_workspace.NonNullActiveDocument);
        private void OnPaste(object parameter)
        {
            // Wraps the result in double quotes. For example, abc is inserted as "abc".
            m_workspace.ActiveDocument.InsertText("\"" + Encrypted + "\"", -1);
        }

        public string Encrypted
        {
            get { return m_Encrypted; }
            set { m_Encrypted = value; RaisePropertyChanged("Encrypted"); }
        }
        public string Password { get; set; }
    }
}
