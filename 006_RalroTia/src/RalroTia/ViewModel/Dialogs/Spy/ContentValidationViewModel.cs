/*
 * Backs the modal window used to change the expected content of an HTML element. The Validate
 * command sends ChangedContent with the spy info to the workspace broker. On success the
 * descriptor is read back from the spy info, the validated text becomes ProposedContent and the
 * edit box is cleared. OK is enabled before any validation and after a successful one.
 */
using System.Windows.Input;
using RalroTia.Command;
using RalroTia.Native;
using RalroTia.View.Dialogs.Spy;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Spy
{
    public class ContentValidationViewModel : ViewModelBase
    {
        public readonly ContentValidation m_window;
        private HtmlSpyInfo _spyInfo;

        public ContentValidationViewModel(HtmlSpyInfo spyInfo) 
        {
            _spyInfo = spyInfo;
            m_window = new ContentValidation(this);
        }

        public bool? ShowModal()
        {
            return m_window.ShowDialog();
        }

        /// <summary>
        /// Starts true so OK can close the dialog without any validation.
        /// </summary>
        private bool m_bValidationOK = true;

        private string  htmlDescriptor;
        public  string  Descriptor
        {
            get { return htmlDescriptor; }
            set { htmlDescriptor = value; RaisePropertyChanged("Descriptor"); }
        }
        private string proposedContent;
        public  string ProposedContent
        {
            get { return proposedContent; }
            set { proposedContent = value; RaisePropertyChanged("ProposedContent"); }
        }
        private string capturedText;
        public  string CapturedText
        {
            get { return capturedText; }
            set { capturedText = value; RaisePropertyChanged("CapturedText"); }
        }
        private string changedContent;
        public  string ChangedContent
        {
            get { return changedContent; }
            set { changedContent = value; RaisePropertyChanged("ChangedContent"); }
        }
        public string DescriptorIndex { get; set; }
        public IEnhancedCommand OkButtonCommand
        {
            get { return CommandFactory.GetCommand(OnOK, CanOK); }
        }
        private bool CanOK(object p)
        {
            return m_bValidationOK;
        }
        private void OnOK(object parameter)
        {
            m_window.DialogResult = true;
            m_window.Close();
        }

        public ICommand ValidateButtonCommand
        {
            get { return CommandFactory.GetCommand(OnValidate); }
        }
        private void OnValidate(object parameter)
        {
            // Cleared first, so a failed validation disables OK until a later one succeeds.
            m_bValidationOK = false;
            if (Workspace.s_broker.ContentValidation(_spyInfo, ChangedContent))
            {
                // Read after the broker call, which received this same HtmlSpyInfo instance.
                Descriptor = _spyInfo.m_strHtmlDescriptor;
                ProposedContent = ChangedContent;
                ChangedContent = "";
                m_bValidationOK = true;
            }
            // Makes the OK button re-query CanOK now that the flag may have changed.
            OkButtonCommand.RaiseCanExecuteChanged();
        }
    }
}
