/*
 * Lets the user edit a UIA path descriptor in a modal dialog by checking nodes of a single-path
 * element tree and, for each node, the attributes used to describe it. The constructor takes the
 * current descriptor, the element and an optional earlier hierarchy, which is deep-cloned so edits
 * made in the dialog stay off the caller's copy. On Loaded, a missing hierarchy is built from the
 * element through UiaToolsWrapper. OnTreeItemChecked and OnListItemChecked then re-run
 * GetPathDescriptorFromHierarchy, which walks the chain, refreshes each node's Descriptor and
 * Attributes, and returns the new descriptor and target element. ShowDialog hands back the
 * descriptor, element and hierarchy after the window closes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TaskToolNet;
using RalroTia.Command;
using RalroTia.Native;
using RalroTia.View.Dialogs.Spy;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Spy
{
    public class ChangeUiaDescriptorViewModel : ViewModelBase
    {
        /// <summary>
        /// existingHierarchyObj arrives as object; anything other than an
        /// ObservableCollection&lt;UiaTreeItem&gt;, including null, leaves _uiaHierarchyRoots null,
        /// so OnDialogLoaded builds a fresh tree.
        /// </summary>
        internal ChangeUiaDescriptorViewModel(string selectedUiaPathDescriptor, object selectedUiaElement, object existingHierarchyObj)
        {
            SelectedUiaPathDescriptor = selectedUiaPathDescriptor;
            _selectedUiaElement = selectedUiaElement;

            var existingHierarchy = existingHierarchyObj as ObservableCollection<UiaTreeItem>;
            if (existingHierarchy != null)
            {
                // Clone copies each node, its children and its attribute items, while the UIA
                // element references themselves are shared with the caller's tree.
                _uiaHierarchyRoots = new ObservableCollection<UiaTreeItem>(existingHierarchy.Select((treeItem) => treeItem.Clone()));
            }

            // The window is created here so UiaNodesView and UiaAttributesView resolve from now
            // on; the hierarchy is bound only once Loaded fires.
            _changeDescriptorWnd = new Spy_W_ChangeUIA(this);
            _changeDescriptorWnd.Loaded += new RoutedEventHandler(OnDialogLoaded);
        }

        public string SelectedUiaPathDescriptor
        {
            get => _selectedUiaPathDescriptor;
            set
            {
                // Never null: a null assignment is stored as an empty string.
                _selectedUiaPathDescriptor = value ?? string.Empty;
                RaisePropertyChanged("SelectedUiaPathDescriptor");
            }
        }
        public bool? ShowDialog(out string out_pathDescriptor, out object out_selectedUiaElement, out object out_uiaHierarchy)
        {
            // Blocks until the window closes. The out values are filled whatever the result;
            // ControlUIAViewModel keeps them only when the result is true.
            bool? retVal = _changeDescriptorWnd.ShowDialog();

            out_pathDescriptor = SelectedUiaPathDescriptor;
            out_selectedUiaElement = _selectedUiaElement;
            // Returns the same collection the dialog edited, so a later dialog can start from it.
            out_uiaHierarchy = _uiaHierarchyRoots;

            return retVal;
        }

        private void OnDialogLoaded(object sender, EventArgs e)
        {
            // Runs only when no hierarchy was passed in; a cloned one keeps its stored checks,
            // descriptors and attributes.
            if (_uiaHierarchyRoots == null)
            {
                // Build the UIA hierarchy from scratch
                _uiaHierarchyRoots = BuildUiaHierarchy(_selectedUiaElement);
                // Generate the new path descriptor from the hierarchy returned by the internal UIA functions
                // This will ensure that there is exactly one output path descriptor
                object noUseElement;
                // The returned string and element are discarded. The call runs so every node gets
                // its Descriptor text and checked nodes get their attribute list before the tree
                // is shown. SelectedUiaPathDescriptor keeps the constructor value until a check
                // changes.
                GetPathDescriptorFromHierarchy(_uiaHierarchyRoots, out noUseElement);
            }

            // Bound after the build, so a null result from BuildUiaHierarchy leaves the tree
            // empty.
            UiaNodesView.DataContext = _uiaHierarchyRoots;
        }
        /// <summary>
        /// Recomputes descriptor and target element from the whole tree; OnListItemChecked does the
        /// same, so node toggles and attribute toggles share one path.
        /// </summary>
        public void OnTreeItemChecked()
        {
            object targetElement;
            SelectedUiaPathDescriptor = GetPathDescriptorFromHierarchy(_uiaHierarchyRoots, out targetElement);
            _selectedUiaElement = targetElement;
        }
        public void OnListItemChecked()
        {
            object targetElement;
            SelectedUiaPathDescriptor = GetPathDescriptorFromHierarchy(_uiaHierarchyRoots, out targetElement);
            _selectedUiaElement = targetElement;
        }
        public void OnTreeSelectedItemChanged(RoutedPropertyChangedEventArgs<object> args)
        {
            // A selection that is not a UiaTreeItem, such as null, leaves the attribute list
            // showing the previous node.
            var newSelection = args.NewValue as UiaTreeItem;
            if (newSelection != null)
            {
                UiaAttributesView.ItemsSource = newSelection.Attributes;
            }
        }

        /// <summary>
        /// Turns the flat node list from GetNodeHierarchy into a single chain: the first entry is
        /// the root and each later entry becomes the only child of the one before, so three entries
        /// give root, child and grandchild. Returns null for a null or empty list.
        /// </summary>
        private ObservableCollection<UiaTreeItem> BuildUiaHierarchy(object targetUiaElement)
        {
            var nodeHierarchy = _uiaTools.GetNodeHierarchy(targetUiaElement);
            if (nodeHierarchy == null || nodeHierarchy.Count < 1)
            {
                return null;
            }

            ObservableCollection<UiaTreeItem> rootItems = null;
            UiaTreeItem lastItem = null;
            foreach (var nodeDesriptor in nodeHierarchy)
            {
                bool isRoot = lastItem == null;

                // IsChecked goes through the setter, so the root ends up checked even if its entry
                // is not selected; attributes start empty and are filled on the first descriptor
                // pass.
                var newItem = new UiaTreeItem(
                    isRoot,
                    nodeDesriptor.m_uiaElement,
                    null) { IsChecked = nodeDesriptor.m_isSelected };

                if (isRoot)
                {
                    rootItems = new ObservableCollection<UiaTreeItem>() { newItem };
                }
                else
                {
                    lastItem.Children = new ObservableCollection<UiaTreeItem>() { newItem };
                }
                lastItem = newItem;
            }

            return rootItems;
        }
        /// <summary>
        /// Follows only-children down from the single root. The node where the chain ends, with no
        /// children or with several, becomes out_targetUiaElement. Without exactly one root,
        /// out_targetUiaElement stays null and the result is empty.
        /// </summary>
        private string GetPathDescriptorFromHierarchy(ObservableCollection<UiaTreeItem> uiaHierarchyRoots, out object out_targetUiaElement)
        {
            out_targetUiaElement = null;

            // We only accept one route of nodes descending from a root; otherwise, there is no valid descriptor
            if ( uiaHierarchyRoots == null ||
                (uiaHierarchyRoots.Count != 1))
            {
                return string.Empty;
            }

            // Traverse the tree downwards starting from the root, as long as each item has exactly one child
            // Build a descriptor with all the checked items over the way
            var outputDescriptor = new System.Text.StringBuilder();
            // Element of the last checked node, passed as parent context to the next checked node;
            // unchecked nodes are skipped, so each checked node is described relative to its
            // nearest checked ancestor.
            object parentUiaItem = null;
            UiaTreeItem curItem = uiaHierarchyRoots[0];
            while (curItem != null)
            {
                string itemDesriptor = string.Empty;
                if (curItem.IsChecked)
                {
                    // CheckedAttributeNames is empty on a node whose attributes have not been
                    // imported yet.
                    itemDesriptor = _uiaTools.ElementToStringDescriptor(curItem.UiaElement, parentUiaItem, curItem.CheckedAttributeNames);
                    if (!string.IsNullOrEmpty(itemDesriptor))
                    {
                        var nodeDescriptor = _uiaTools.ParseNodeStringDescriptor(itemDesriptor);
                        // Attributes are imported only into an empty list, so the user's checks
                        // survive later passes; an import marks every attribute checked.
                        if ((nodeDescriptor != null) && (curItem.Attributes.Count == 0))
                        {
                            curItem.ImportAttributes(nodeDescriptor.m_attributes);
                        }
                    }
                }
                else
                {
                    // Unchecked nodes still get a display descriptor, built without index, and
                    // lose their attribute list, so checking them again re-imports a full set.
                    itemDesriptor = _uiaTools.ElementToStringDescriptorNoIndex(curItem.UiaElement);
                    curItem.ClearAttributes();
                }

                // Even if there are no attributes for a descriptor, we keep it, as the tree hierarchy must be complete in order to find the right element
                if (string.IsNullOrEmpty(itemDesriptor))
                {
                    // "<empty>" does not start with '[', so such a node is shown but never
                    // appended to the output below.
                    itemDesriptor = "<empty>";
                }
                curItem.Descriptor = itemDesriptor; // update everytime, since it's what the user sees

                if (curItem.IsChecked)
                {
                    // Only checked nodes whose descriptor starts with '[' are appended. Example:
                    // root and leaf checked, middle unchecked gives the root's descriptor followed
                    // by the leaf's, with the root element passed as the leaf's parent.
                    if (curItem.Descriptor[0] == '[')
                    {
                        outputDescriptor.Append(curItem.Descriptor);
                    }
                    parentUiaItem = curItem.UiaElement;
                }

                // The walk ends at a node with no children or with several, and that node's
                // element is the target whether or not it is checked.
                if ( (curItem.Children != null) &&
                     (curItem.Children.Count == 1) )
                {
                    curItem = curItem.Children[0];
                }
                else
                {
                    out_targetUiaElement = curItem.UiaElement;
                    break;
                }
            }

            return outputDescriptor.ToString();
        }

        /// <summary>
        /// One attribute row of a tree node, bound to the attribute list.
        /// </summary>
        private class UiaListItem : PropertyChangedBase
        {
            public UiaListItem(UiaTreeItem treeItemOwner, string name, string value, bool isChecked = true)
            {
                _owner       = treeItemOwner;
                Name         = name;
                Value        = value;
                _isChecked   = isChecked;
            }
            public bool IsChecked
            {
                get => _isChecked;
                set
                {
                    // Unchecking is accepted only while the owner has more than one checked
                    // attribute, so every node keeps at least one; checking always succeeds.
                    // Example: with two checked, unchecking one works; unchecking the last is
                    // turned back into true, and IsChecked is still raised so the view resets its
                    // checkbox.
                    if (_owner.CheckedAttributeCount > 1)
                    {
                        _isChecked = value;
                    }
                    else
                    {
                        _isChecked = true;
                    }
                    RaisePropertyChanged("IsChecked");
                }
            }
            public string Name
            {
                get;
            }
            public string Value
            {
                get;
            }
            /// <summary>
            /// Clones into newOwner so the copy's check rule counts the new node's attributes.
            /// </summary>
            public UiaListItem     Clone(UiaTreeItem newOwner) => new UiaListItem(newOwner, Name.Clone() as string, Value.Clone() as string, this._isChecked);
           
            bool _isChecked = false;
            UiaTreeItem _owner;
        }
        /// <summary>
        /// One node of the chain; a root node cannot be unchecked.
        /// </summary>
        private class UiaTreeItem : PropertyChangedBase
        {
            public UiaTreeItem(bool isRoot, object uiaElement, ObservableCollection<UiaListItem> attributesToClone = null, bool isChecked = false, string descriptor = null)
            {
                IsRoot     = isRoot;
                UiaElement = uiaElement;
                // Attribute items are cloned with this node as their owner.
                Attributes = attributesToClone != null ? new ObservableCollection<UiaListItem>(attributesToClone.Select((listItem) => listItem.Clone(this))) : new ObservableCollection<UiaListItem>();
                // Stored directly, bypassing the root rule in the IsChecked setter; Clone uses
                // this to copy check state exactly.
                _isChecked = isChecked;
                _descriptor = descriptor ?? string.Empty;
            }
            public bool IsRoot
            {
                get;
            }
            public object UiaElement
            {
                get;
            }
            public ObservableCollection<UiaListItem> Attributes
            {
                get;
                private set;
            }
            public bool IsChecked
            {
                get => _isChecked;
                set
                {
                    var oldVal = _isChecked;
                    // A root stays checked whatever is assigned. The event is raised only on an
                    // actual change, so assigning false to a root raises nothing.
                    if (IsRoot)
                    {
                        _isChecked = true;
                    }
                    else
                    {
                        _isChecked = value;
                    }
                    if (_isChecked != oldVal)
                    {
                        RaisePropertyChanged("IsChecked");
                    }
                }
            }
            public string Descriptor
            {
                get => _descriptor;
                set
                {
                    _descriptor = value;
                    RaisePropertyChanged("Descriptor");
                }
            }
            public ObservableCollection<UiaTreeItem> Children
            {
                get;
                set;
            }

            public List<string> CheckedAttributeNames
            {
                // Builds a new list on each read, in Attributes order, with checked names only.
                get => this.Attributes.Where((item) => item.IsChecked).Select((listItem) => listItem.Name).ToList();
            }
            public int CheckedAttributeCount
            {
                get => this.Attributes.Count((item) => item.IsChecked);
            }

            /// <summary>
            /// Replaces the collection rather than filling it, and every imported attribute starts
            /// checked; null leaves the current list in place.
            /// </summary>
            public void ImportAttributes(Dictionary<string, string> uiaAttributes)
            {
                if (uiaAttributes == null)
                {
                    return;
                }

                this.Attributes = new ObservableCollection<UiaListItem>(from attrPair in uiaAttributes
                                                                        select new UiaListItem(this, attrPair.Key, attrPair.Value));
            }
            public void ClearAttributes()
            {
                this.Attributes.Clear();
            }

            /// <summary>
            /// Deep-copies descriptor, attributes and children recursively; UiaElement is shared
            /// between original and copy.
            /// </summary>
            public UiaTreeItem Clone()
            {
                var retVal = new UiaTreeItem(IsRoot, UiaElement, Attributes, this._isChecked, this._descriptor.Clone() as string);
                if (Children != null)
                {
                    retVal.Children = new ObservableCollection<UiaTreeItem>(from treeItem in Children
                                                                            select treeItem.Clone());
                }
                return retVal;
            }

            bool _isChecked;
            string _descriptor;
        }

        /// <summary>
        /// Named controls of the dialog window, available once the constructor has created it.
        /// </summary>
        private TreeView UiaNodesView => _changeDescriptorWnd.nodesView;
        private ListView UiaAttributesView => _changeDescriptorWnd.attributesView;

        string _selectedUiaPathDescriptor = string.Empty;

        /// <summary>
        /// Each dialog instance has its own wrapper for the hierarchy and descriptor calls.
        /// </summary>
        UiaToolsWrapper _uiaTools = new UiaToolsWrapper();
        object _selectedUiaElement;
        ObservableCollection<UiaTreeItem> _uiaHierarchyRoots;
        Spy_W_ChangeUIA _changeDescriptorWnd;
    }

}
