/*
 * Presents an HtmlSpyInfo in the spy dialog's web panel. Update rebuilds the checkable attribute
 * list from SpyInfo and copies tag, coordinates and descriptor fields into bindable properties, so
 * SpyInfo must be set before it runs. Toggling an attribute sends the checked names to the
 * workspace broker, writes check states into SpyInfo's attribute entries and rereads the
 * descriptor fields. Commands move the spy to the parent or child element, paste the descriptor,
 * and open ContentValidationViewModel while a CONTENT attribute is checked.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using RalroTia.Command;
using RalroTia.Native;
using RalroTia.Properties;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Spy
{
    public class ControlWebViewModel : ViewModelBase
    {
        public HtmlSpyInfo SpyInfo { get; set; }
        /// <summary>
        /// Rebuilt by Update, with each item subscribed to Attribute_PropertyChanged.
        /// </summary>
        public ObservableCollection<CheckedListItem<HTMLAttribute>> Attributes { get; set; }
        private string tag; public string Tag { get { return tag; } set { tag = value; RaisePropertyChanged("Tag"); } }
        private string descriptorIndex; public string DescriptorIndex { get { return descriptorIndex; } set { descriptorIndex = value; RaisePropertyChanged("DescriptorIndex"); } }
        private string descriptor; public string Descriptor { get { return descriptor; } set { descriptor = value; RaisePropertyChanged("Descriptor"); } }
        private string clientX; public string ClientX { get { return clientX; } set { clientX = value; RaisePropertyChanged("ClientX"); } }
        private string clientY; public string ClientY { get { return clientY; } set { clientY = value; RaisePropertyChanged("ClientY"); } }
        private string screenX; public string ScreenX { get { return screenX; } set { screenX = value; RaisePropertyChanged("ScreenX"); } }
        private string screenY; public string ScreenY { get { return screenY; } set { screenY = value; RaisePropertyChanged("ScreenY"); } }
        /// <summary>
        /// Plain properties without change notification, filled by UpdateHtmlDescItems and handed
        /// to the content validation dialog.
        /// </summary>
        public string ProposedContent { get; set; }
        public string CapturedText { get; set; }

        internal ControlWebViewModel(SpyDialogViewModel spy, System.Action<string> pasteAction)
        {
            m_spy = spy;
            Attributes = new ObservableCollection<CheckedListItem<HTMLAttribute>>();
            m_pasteAction = pasteAction;
        }

        public void Attribute_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Reacts only to check changes. The broker is called first with the checked names and
            // UpdateHtmlDescItems runs last, so the refreshed fields come from SpyInfo after the
            // broker call.
            if (e.PropertyName.Equals("IsChecked"))
            {
                Workspace.s_broker.UpdateHtmlSpyInfo(SpyInfo, getAttributesNames());
                foreach (CheckedListItem<HTMLAttribute> checkItem in Attributes)
                {
                    HtmlAttribute attr = SpyInfo.m_HtmlAttributes.Find(x => x.m_name.Equals(checkItem.Item.Name));
                    // Only an entry with a non-empty name gets the list item's check state.
                    if (!string.IsNullOrEmpty(attr.m_name)) attr.m_check = checkItem.IsChecked;
                }
                ChangeContentCommand.RaiseCanExecuteChanged();
                UpdateHtmlDescItems(); 
            }
        }

        private System.Collections.Generic.List<string> getAttributesNames()
        {
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            // Names in list order for checked items only; an empty list when nothing is checked.
            foreach (CheckedListItem<HTMLAttribute> item in Attributes) if (item.IsChecked) names.Add(item.Item.Name);
            return names;
        }

        internal void Update()
        {
            //Clean
            foreach (CheckedListItem<HTMLAttribute> item in Attributes)
            {
                // Unsubscribing before Clear stops discarded items from calling back into this
                // view model.
                item.PropertyChanged -= Attribute_PropertyChanged;
            }
            Attributes.Clear();
            //Add new
            foreach (HtmlAttribute htmlAttribute in SpyInfo.m_HtmlAttributes)
            {
                CheckedListItem<HTMLAttribute> newItem = new CheckedListItem<HTMLAttribute>(new HTMLAttribute(htmlAttribute.m_name, htmlAttribute.m_value), htmlAttribute.m_check);
                // The handler is attached after the item is constructed with its initial check, so
                // rebuilding the list triggers no broker call.
                newItem.PropertyChanged += Attribute_PropertyChanged;
                Attributes.Add(newItem);
            }
            //Update other information
            System.Console.WriteLine("\n DEBUG: TAG = '" + SpyInfo.m_strTagName + "'\n");
            Tag = SpyInfo.m_strTagName;
            ClientX = SpyInfo.m_nClientX.ToString();
            ClientY = SpyInfo.m_nClientY.ToString();
            ScreenX = SpyInfo.m_nScreenX.ToString();
            ScreenY = SpyInfo.m_nScreenY.ToString();
            UpdateHtmlDescItems();
            ChangeContentCommand.RaiseCanExecuteChanged();
        }

        private void UpdateHtmlDescItems()
        {
            Descriptor = SpyInfo.m_strHtmlDescriptor;

            int index = SpyInfo.m_nHtmlDescIndex;
            // A negative index is shown as an empty string: -1 shows nothing, 3 shows 3.
            DescriptorIndex = index < 0 ? "" : index.ToString();
            ProposedContent = SpyInfo.m_strProposedContent;
            CapturedText = SpyInfo.m_strCapturedText;
        }

        private Visibility m_visible;
        public Visibility Visible
        {
            get { return m_visible; }
            set { m_visible = value; RaisePropertyChanged("Visible"); }
        }

        public ICommand GoToParentCommand
        {
            get { return CommandFactory.GetCommand(OnGoToParent); }
        }
        private void OnGoToParent(object parameter)
        {
            Workspace.s_broker.SpyGoToParent();
        }
        public ICommand GoToChildCommand
        {
            get { return CommandFactory.GetCommand(OnGoToChild); }
        }
        private void OnGoToChild(object parameter)
        {
            Workspace.s_broker.SpyGoToChild();
        }
        public ICommand PasteCommand
        {
            get { return CommandFactory.GetCommand(OnPaste, (p) => m_spy._workspace.NonNullActiveDocument(p)); }
        }
        private void OnPaste(object parameter)
        {
           // Pastes the descriptor as is, without the quotes and line break the window and UIA
           // panels add.
           m_pasteAction(Descriptor);
        }

        public IEnhancedCommand ChangeContentCommand
        {
            get { return CommandFactory.GetCommand(OnChangeContent, CanChangeContent); }
        }
        private bool CanChangeContent(object p)
        {
            // True only when SpyInfo is set and one of its attributes named exactly CONTENT is
            // checked; a null SpyInfo makes both comparisons fail, giving false.
            return SpyInfo?.m_HtmlAttributes.Where(a => a.m_name.Equals("CONTENT") && a.m_check) != null && SpyInfo?.m_HtmlAttributes.Where(a => a.m_name.Equals("CONTENT") && a.m_check).Any() == true;
        }
        private void OnChangeContent(object parameter)
        {
            ContentValidationViewModel validationView = new ContentValidationViewModel(SpyInfo);
            validationView.Descriptor = Descriptor;
            validationView.ProposedContent = ProposedContent;
            validationView.CapturedText = CapturedText;
            // Only an OK result rereads the descriptor fields from SpyInfo, the same instance the
            // validation dialog passed to the broker.
            if (validationView.ShowModal()==true)
            {
                UpdateHtmlDescItems();
            }
        }

        private SpyDialogViewModel m_spy;

        #region "Legacy"
        private System.Action<string> m_pasteAction = null;
        #endregion
    }

    /// <summary>
    /// Name and value pair shown in the attribute checklist, copied from an HtmlAttribute entry by
    /// Update.
    /// </summary>
    public class HTMLAttribute
    {
        public HTMLAttribute(string name, string value) 
        { 
            Name = name; 
            Value = value; 
        }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
