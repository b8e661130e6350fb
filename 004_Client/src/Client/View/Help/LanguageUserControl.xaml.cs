/*
 * Shows help pages chosen from the functions tree in an HTML panel. Selecting a tree item loads
 * its HTML on a background task, and the result is posted back to the UI context captured at
 * construction. Link clicks in the panel go to the view model's help-page opener, and the tree's
 * top-level nodes are collapsed once the control loads.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Client.ViewModel.Help;
using TheArtOfDev.HtmlRenderer.Core.Entities;
using TheArtOfDev.HtmlRenderer.WPF;

namespace Client.View.Help {
    /// <summary>
    /// Interaction logic for LanguageUserControl.xaml
    /// </summary>
    public partial class LanguageUserControl : UserControl {
        /// <summary>
        /// Captured in the constructor, so it is the context of the thread that created the
        /// control; background work posts UI updates through it.
        /// </summary>
        private readonly SynchronizationContext _uiContext;

        public LanguageUserControl() {
            _uiContext = SynchronizationContext.Current;
            InitializeComponent();
        }

        private void OnHtmlLoadCompleted(object docCompleteSender, RoutedEventArgs d) {
            if (docCompleteSender is HtmlPanel browser) {
                // Unsubscribing first keeps a single handler even when the load-completed event
                // fires for every new page.
                browser.LinkClicked -= OnHtmlLinkClicked;
                browser.LinkClicked += OnHtmlLinkClicked;
            }
        }

        private void OnHtmlLinkClicked(object s, LinkClickedEventArgs e) {
            LanguageViewModel.OpenHelpPage(e.Data.Link);
        }

        private void treeFunctions_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> d) {
            var item = treeFunctions.SelectedItem;
            // Selections that are not DbTreeItem are ignored and leave the current page shown.
            if (item is DbTreeItem page) {
                page.DbTree = treeFunctions;
                // Loading runs on the thread pool so the tree stays responsive; the panel itself
                // must only be touched through RunOnUiThread.
                System.Threading.Tasks.Task.Run(() => {
                    var htmlContent = page.LoadHtmlFromDbData();
                    // Empty content leaves the previously shown page in place.
                    if (htmlContent.Length > 0) {
                        RunOnUiThread(() => {
                            try {
                                htmlControl.Text = htmlContent;
                            } catch (Exception) {
                            }
                        });
                    }
                });
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e) {
            foreach (var item in treeFunctions.Items) {
                // ContainerFromItem gives null for items that have no generated container yet, and
                // those are skipped; only top-level nodes are collapsed.
                if (treeFunctions.ItemContainerGenerator.ContainerFromItem(item) is TreeViewItem treeItem) {
                    treeItem.IsExpanded = false;
                }
            }
        }

        /// <summary>
        /// Expand or collapse root and all child nodes.
        /// </summary>
        /// <param name="items">Tree items</param>
        /// <param name="expand">Expand(true) or Collapse(false)</param>
        private void CollapseAll(ItemsControl items, bool expand) {
            // Children are handled before their parent, depth-first, so every generated level ends
            // with the same IsExpanded state.
            foreach (var subItem in items.Items) {
                var childControl = items.ItemContainerGenerator.ContainerFromItem(subItem) as ItemsControl;
                if (childControl != null) {
                    CollapseAll(childControl, expand);
                }

                if (childControl is TreeViewItem item) {
                    item.IsExpanded = expand;
                }
            }
        }

        /// <summary>
        /// Run the given action on the UI thread.
        /// </summary>
        /// <param name="action">the action to perform on the UI thread</param>
        private void RunOnUiThread(Action action) {
            // Post queues the action and returns at once, so the background task does not wait for
            // the UI update.
            _uiContext.Post(state => action(), null);
        }
    }
}
