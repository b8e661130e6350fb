/*
 * Modal dialog that inserts the typed text into the active document and then closes itself.
 */
using RalroTia.Command;
using RalroTia.View.Dialogs.Insert;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Insert
{
    public class InsertLines : ViewModelBase
    {
        private InsertLines_W_RecToolbar m_win;
        private Workspace m_w;
        // --------------------------------------------------------------------------------
        internal InsertLines(Workspace w)
        {
            m_w = w;
            m_win = new InsertLines_W_RecToolbar(this);
            m_win.ShowDialog();
        }
        // --------------------------------------------------------------------------------
        public string TextToInsert { get; set; }

        /// <summary>
        /// Paste is enabled only while the workspace reports an active document.
        /// </summary>
        public IEnhancedCommand PasteCommand => CommandFactory.GetCommand(OnPaste, m_w.NonNullActiveDocument);

        private void OnPaste(object parameter)
        {
            // The text is inserted exactly as typed. No quoting is added, unlike the other insert
            // dialogs.
            m_w.ActiveDocument.InsertText(TextToInsert, -1);
            m_win.Close();
        }
        // --------------------------------------------------------------------------------
    }
}
