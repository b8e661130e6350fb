/*
 * Collects the sender, recipient, subject, body and optional attachments and carbon copy for an
 * email, then inserts one SendEmail(...) script call into the active document. Setters of the
 * address and body fields rerun evaluateCanPaste, which drives the paste command's enablement. The
 * body comes from typed text or from a file whose path is passed with a leading "!". Optional
 * arguments are appended in a fixed position order.
 */
using System.Windows.Input;

using RalroTia.Command;
using RalroTia.View.Dialogs.Wizards;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.Tools;

namespace RalroTia.ViewModel.Dialogs.Wizards
{
    public class SendEmail : ViewModelBase
    {
        private Workspace theWorkspace = null;
        private RalroTia.View.Dialogs.Wizards.SendEmail_W m_window = null;
        private string m_fromAddr;
        private string m_toAddr;
        private string m_bodyText;
        private string m_bodyTextFile;
        private string m_attachments = null;
        private bool m_CanPaste = false;

        /// <summary>
        /// ShowDialog blocks, so all editing and the paste run before the constructor returns.
        /// </summary>
        internal SendEmail(Workspace theWorkspace)
        {
            this.theWorkspace = theWorkspace;
            this.m_window = new RalroTia.View.Dialogs.Wizards.SendEmail_W(this);
            m_window.ShowDialog();
        }

        public string FromAddress
        {
            get
            {
                return m_fromAddr;
            }
            set
            {
                m_fromAddr = value;
                evaluateCanPaste();
            }
        }

        public string ToAddress
        {
            get
            {
                return m_toAddr;
            }
            set
            {
                m_toAddr = value;
                evaluateCanPaste();
            }
        }

        public string CarbonCopy { get; set; }

        public string Subject { get; set; }

        public string BodyTextMessage
        {
            get
            {
                return m_bodyText;
            }
            set
            {
                m_bodyText = value;
                evaluateCanPaste();
            }
        }



        public string BodyTextFile
        {
            get
            {
                return m_bodyTextFile;
            }
            set
            {
                m_bodyTextFile = value;
                evaluateCanPaste();
                RaisePropertyChanged("BodyTextFile");
            }
        }

        /// <summary>
        /// Each assignment appends rather than replaces: choosing "a.txt" and then "b.pdf" yields
        /// "a.txt;b.pdf".
        /// </summary>
        public string Attachments
        {
            get
            {
                return m_attachments;
            }
            set
            {
                if (string.IsNullOrEmpty(m_attachments))
                    m_attachments = value;
                else
                    m_attachments = m_attachments + ";" + value;
                RaisePropertyChanged("Attachments");
            }
        }

        public bool UseMetafile { get; set; }



        public ICommand BrowseBodyText
        {
            get { return CommandFactory.GetCommand(OnBrowseBodyTextFile, null); }
        }
        /// <summary>
        /// Setting BodyTextFile reevaluates paste availability and notifies the view.
        /// </summary>
        protected void OnBrowseBodyTextFile(object parameter)
        {
            Microsoft.Win32.OpenFileDialog openFileDlg = new Microsoft.Win32.OpenFileDialog();

            openFileDlg.Filter = "All files|*.*";

            if (openFileDlg.ShowDialog().GetValueOrDefault())
            {
                BodyTextFile = openFileDlg.FileName;
            }
        }


        public ICommand BrowseAttachment
        {
            get { return CommandFactory.GetCommand(OnBrowseAttachmentFile, null); }
        }
        protected void OnBrowseAttachmentFile(object parameter)
        {
            Microsoft.Win32.OpenFileDialog openFileDlg = new Microsoft.Win32.OpenFileDialog();

            openFileDlg.Filter = "All files|*.*";

            if (openFileDlg.ShowDialog().GetValueOrDefault())
            {
                Attachments = openFileDlg.FileName;
            }
        }
        private bool CanPaste
        {
            get
            {
                return m_CanPaste;
            }
            set
            {
                m_CanPaste = value;
                PasteCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Paste is enabled only when both addresses are set and at most one of the typed body and
        /// the body file is filled in.
        /// </summary>
        private void evaluateCanPaste()
        {
            if (string.IsNullOrEmpty(this.FromAddress) || string.IsNullOrEmpty(this.ToAddress))
                CanPaste = false;
            else
                CanPaste = (string.IsNullOrEmpty(this.BodyTextMessage) || string.IsNullOrEmpty(BodyTextFile));
        }

        public IEnhancedCommand PasteCommand
        {
            get { return CommandFactory.GetCommand(OnPaste, p => theWorkspace.NonNullActiveDocument(p) && CanPaste); }
        }
        /// <summary>
        /// A body file takes precedence over typed text and is passed as "!" plus the path; text
        /// fields are quote-escaped before insertion.
        /// </summary>
        private void OnPaste(object parameter)
        {
            string scriptstring;

            string bodyText = null;

            if (string.IsNullOrEmpty(BodyTextFile))
                bodyText = BodyTextMessage;
            else
                bodyText = "!" + BodyTextFile;

            scriptstring = "ret = SendEmail(\"" + SyntaxTools.EscapeQuotes(FromAddress) + "\",\"" + SyntaxTools.EscapeQuotes(ToAddress) + "\",\"" +
                SyntaxTools.EscapeQuotes(Subject) + "\",\"" + SyntaxTools.EscapeQuotes(bodyText) + "\"" + getOptAttachments() + getOptCarbonCopy() + ")\n";


            theWorkspace.ActiveDocument.InsertText(scriptstring, -1);
            m_window.Close();
        }

        /// <summary>
        /// Yields an empty string when no carbon copy is set, otherwise a leading comma and the
        /// quoted, escaped address.
        /// </summary>
        private string getOptCarbonCopy()
        {
            return string.IsNullOrEmpty(CarbonCopy)?"":",\"" + SyntaxTools.EscapeQuotes(CarbonCopy) + "\"";
        }

        /// <summary>
        /// Attachments come before the carbon copy, so a carbon copy without attachments needs an
        /// empty "" placeholder to keep its position; UseMetafile prefixes the attachment list with
        /// "!".
        /// </summary>
        private string getOptAttachments()
        {
            if (!string.IsNullOrEmpty(m_attachments))
            {
                if (UseMetafile)
                    return ",\"!" + m_attachments + "\"";
                else
                    return ",\"" + m_attachments + "\"";
            }
            else
            {
                if (!string.IsNullOrEmpty(CarbonCopy))
                    return ",\"\"";
                else
                {
                    return "";
                }
            }
        }


    }
}
