/*
 * Holds the UIA descriptor and selected element shown in the spy dialog's UIA panel. It pastes the
 * descriptor into the active document and opens ChangeUiaDescriptorViewModel to edit it. After an
 * accepted edit the edited hierarchy is cached, so the next edit dialog resumes from it.
 * UpdateUiaInfo drops that cache whenever new element info arrives.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using RalroTia.Command;
using RalroTia.Native;
using RalroTia.Properties;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Spy
{
    public class ControlUIAViewModel : ViewModelBase
    {
        internal ControlUIAViewModel(SpyDialogViewModel spyView, Action<string> pasteAction)
        {
            _spyView = spyView;
            m_pasteAction = pasteAction;
        }

        public ICommand PasteCommand
        {
            get { return CommandFactory.GetCommand(OnPaste, (p) => _spyView._workspace.NonNullActiveDocument(p)); }
        }
        private void OnPaste(object parameter)
        {
            // Pastes the descriptor in double quotes followed by a line break, so abc becomes
            // "abc" and a new line.
            m_pasteAction("\"" + UiaDescriptor + "\"\n");
        }
        public ICommand ChangeDescriptorCommand
        {
            // Disabled while there is no descriptor to edit.
            get { return CommandFactory.GetCommand(OnChangeDescriptor, (p) => (string.IsNullOrEmpty(UiaDescriptor) == false)); }
        }
        private void OnChangeDescriptor(object cmdParam)
        {
            var changeUiaViewModel = new ChangeUiaDescriptorViewModel(UiaDescriptor, _selectedUiaElement, _existingUiaHierarchy);

            bool? wasChanged = changeUiaViewModel.ShowDialog(out string out_pathDescriptor, out object out_selectedUiaElement, out object out_uiaHierarchy);
            // A cancelled or closed dialog, false or null, leaves all three values unchanged.
            if (wasChanged.GetValueOrDefault())
            {
                UiaDescriptor           = out_pathDescriptor;
                _selectedUiaElement     = out_selectedUiaElement;
                _existingUiaHierarchy   = out_uiaHierarchy;
            }
        }

        private Visibility m_visible;
        public Visibility Visible
        {
            get { return m_visible; }
            set { m_visible = value; RaisePropertyChanged("Visible"); }
        }

        public void UpdateUiaInfo(UiaSpyInfo newInfo)
        {
            if (newInfo != null)
            {
                _selectedUiaElement = newInfo.m_spSelectedElement;
                UiaDescriptor = newInfo.m_strUiaDescriptor;
            }
            else
            {
                _selectedUiaElement = null;
                UiaDescriptor = string.Empty;
            }
            // Cleared in both branches so the next change dialog builds the tree for the current
            // element instead of reusing one made for an earlier element.
            _existingUiaHierarchy = null;
        }

        private string _uiaDescriptor = string.Empty;
        public string UiaDescriptor
        {
            get => _uiaDescriptor;
            private set
            {
                _uiaDescriptor = value;
                RaisePropertyChanged("UiaDescriptor");
            }
        }

        SpyDialogViewModel _spyView;

        object _selectedUiaElement;
        /// <summary>
        /// Held as object and passed back unchanged; only ChangeUiaDescriptorViewModel interprets
        /// it.
        /// </summary>
        object _existingUiaHierarchy;

        // "legacy" variables
        private Action<string> m_pasteAction = null;
    }
}
