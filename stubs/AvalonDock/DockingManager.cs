// Stand-in for AvalonDock's DockingManager (the package is not served here): plain and working, not a
// docking engine. It lays out its Layout (LayoutRoot > LayoutPanel...) in grids with splitters:
// - the LayoutDocumentPane shows DocumentsSource as tabs: the header is the item's Title, the content the
//   item itself (so implicit DataTemplates by DataType give the views); each document keeps its own view,
//   made when its tab is first shown, for as long as it is in DocumentsSource; selecting a tab sets
//   ActiveContent, and setting ActiveContent to a document selects its tab;
// - the LayoutAnchorablePanes show the AnchorablesSource items whose IsVisible property is true: item i goes
//   to the i-th anchorable pane of the layout (in document order), items past the last pane to the last one
//   (as tabs); a pane with no visible item is hidden. A pane in a horizontal panel is DockWidth wide, in a
//   vertical one DockHeight high; dragging a splitter writes the new size back to the pane.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using Xceed.Wpf.AvalonDock.Layout;

namespace Xceed.Wpf.AvalonDock {
    /// <summary>
    /// The real DockingManager also lets panes float, auto-hide and be dragged to other docks; this
    /// stub only lays the layout out in fixed grids with splitters.
    /// </summary>
    [ContentProperty("Layout")]
    public class DockingManager : Control {
        public static readonly DependencyProperty DocumentsSourceProperty = DependencyProperty.Register(
            "DocumentsSource", typeof(IEnumerable), typeof(DockingManager),
            new FrameworkPropertyMetadata(null, (DependencyObject d, DependencyPropertyChangedEventArgs e) => ((DockingManager)d).OnDocumentsSourceChanged((IEnumerable)e.OldValue, (IEnumerable)e.NewValue)));

        public static readonly DependencyProperty AnchorablesSourceProperty = DependencyProperty.Register(
            "AnchorablesSource", typeof(IEnumerable), typeof(DockingManager),
            new FrameworkPropertyMetadata(null, (DependencyObject d, DependencyPropertyChangedEventArgs e) => ((DockingManager)d).OnAnchorablesSourceChanged((IEnumerable)e.OldValue, (IEnumerable)e.NewValue)));

        public static readonly DependencyProperty ActiveContentProperty = DependencyProperty.Register(
            "ActiveContent", typeof(object), typeof(DockingManager),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (DependencyObject d, DependencyPropertyChangedEventArgs e) => ((DockingManager)d).OnActiveContentChanged(e.NewValue)));

        private sealed class PaneView {
            public LayoutAnchorablePane Pane;
            public TabControl Tabs;
            public DefinitionBase Definition;
            public bool Horizontal;
            public List<UIElement> Splitters = new List<UIElement>();
        }

        private readonly Border _root = new Border();
        private readonly TabControl _documents;
        private readonly List<PaneView> _panes = new List<PaneView>();
        private readonly HashSet<INotifyPropertyChanged> _watchedItems = new HashSet<INotifyPropertyChanged>();
        private readonly Dictionary<object, TabItem> _documentTabs = new Dictionary<object, TabItem>();
        private LayoutRoot _layout;
        private bool _documentsPlaced;

        public DockingManager() {
            _root.SetBinding(Border.BackgroundProperty, new Binding("Background") { Source = this });
            AddVisualChild(_root);
            AddLogicalChild(_root);
            _documents = new TabControl();
            _documents.SelectionChanged += (object sender, SelectionChangedEventArgs e) => {
                if (e.OriginalSource == _documents) SetCurrentValue(ActiveContentProperty, (_documents.SelectedItem as TabItem)?.Header);
            };
            BuildLayout();
        }

        public IEnumerable DocumentsSource {
            get { return (IEnumerable)GetValue(DocumentsSourceProperty); }
            set { SetValue(DocumentsSourceProperty, value); }
        }

        public IEnumerable AnchorablesSource {
            get { return (IEnumerable)GetValue(AnchorablesSourceProperty); }
            set { SetValue(AnchorablesSourceProperty, value); }
        }

        public object ActiveContent {
            get { return GetValue(ActiveContentProperty); }
            set { SetValue(ActiveContentProperty, value); }
        }

        /// <summary>
        /// In the real DockingManager, Layout is a dependency property that can be bound or styled;
        /// in this stub it is a plain property.
        /// </summary>
        public LayoutRoot Layout {
            get { return _layout; }
            set {
                _layout = value;
                BuildLayout();
            }
        }

        protected override int VisualChildrenCount => 1;
        protected override Visual GetVisualChild(int index) => _root;
        protected override IEnumerator LogicalChildren => new object[] { _root }.GetEnumerator();

        protected override Size MeasureOverride(Size constraint) {
            _root.Measure(constraint);
            return _root.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds) {
            _root.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }

        /// <summary>
        /// The real DockingManager shows the Title of its LayoutDocument or LayoutAnchorable, which
        /// applications usually set through LayoutItemContainerStyle; this stub binds the header
        /// straight to the item's own Title.
        /// </summary>
        private static DataTemplate TitleTemplate() {
            var title = new FrameworkElementFactory(typeof(TextBlock));
            title.SetBinding(TextBlock.TextProperty, new Binding("Title"));
            return new DataTemplate { VisualTree = title };
        }

        // The document's view is laid out at once, so that whoever activated it can use it right away.
        private void OnActiveContentChanged(object content) {
            if (content != null && _documentTabs.TryGetValue(content, out TabItem tab)) {
                _documents.SelectedItem = tab;
                _documents.UpdateLayout();
            }
        }

        #region Documents
        private void OnDocumentsSourceChanged(IEnumerable oldSource, IEnumerable newSource) {
            if (oldSource is INotifyCollectionChanged oldCollection) oldCollection.CollectionChanged -= OnDocumentsCollectionChanged;
            if (newSource is INotifyCollectionChanged newCollection) newCollection.CollectionChanged += OnDocumentsCollectionChanged;
            UpdateDocuments();
        }

        private void OnDocumentsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            UpdateDocuments();
        }

        // One tab per document, in the source's order; a tab (and the view in it) lives as long as its document.
        private void UpdateDocuments() {
            List<object> items = DocumentsSource?.Cast<object>().ToList() ?? new List<object>();
            foreach (object gone in _documentTabs.Keys.Where(d => !items.Contains(d)).ToList()) {
                _documents.Items.Remove(_documentTabs[gone]);
                _documentTabs.Remove(gone);
            }
            for (int i = 0; i < items.Count; i++) {
                if (!_documentTabs.TryGetValue(items[i], out TabItem tab)) {
                    // the view's DataContext is the document itself, also while its tab is not shown
                    var view = new ContentPresenter { Content = items[i], DataContext = items[i] };
                    _documentTabs[items[i]] = tab = new TabItem { Header = items[i], HeaderTemplate = TitleTemplate(), Content = view };
                }
                if (_documents.Items.IndexOf(tab) != i) {
                    _documents.Items.Remove(tab);
                    _documents.Items.Insert(i, tab);
                }
            }
            if (_documents.SelectedItem == null) OnActiveContentChanged(ActiveContent);
        }
        #endregion

        #region Layout
        private void BuildLayout() {
            foreach (PaneView view in _panes) view.Pane.PropertyChanged -= OnPanePropertyChanged;
            _panes.Clear();
            _root.Child = null;
            (_documents.Parent as Panel)?.Children.Remove(_documents);
            _documentsPlaced = false;

            LayoutPanel rootPanel = _layout?.RootPanel;
            if (rootPanel == null) {
                rootPanel = new LayoutPanel();
                rootPanel.Children.Add(new LayoutDocumentPane());
                rootPanel.Children.Add(new LayoutAnchorablePane());
            }
            _root.Child = BuildPanel(rootPanel);
            UpdateAnchorables();
        }

        private UIElement BuildPanel(LayoutPanel panel) {
            var grid = new Grid();
            bool horizontal = panel.Orientation == Orientation.Horizontal;
            var splitters = new List<UIElement>();
            var views = new List<(int Position, PaneView View)>();
            foreach (object child in panel.Children) {
                if (grid.Children.Count > 0) {
                    var splitter = new GridSplitter {
                        ResizeBehavior = GridResizeBehavior.PreviousAndNext,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        VerticalAlignment = VerticalAlignment.Stretch,
                        Background = SystemColors.ControlBrush
                    };
                    splitter.DragCompleted += (object sender, DragCompletedEventArgs e) => StoreDockSizes();
                    AddCell(grid, horizontal, splitter, new GridLength(4));
                    splitters.Add(splitter);
                }
                if (child is LayoutAnchorablePane pane) {
                    var view = new PaneView {
                        Pane = pane,
                        Horizontal = horizontal,
                        Tabs = new TabControl { TabStripPlacement = Dock.Bottom, ItemTemplate = TitleTemplate() }
                    };
                    view.Definition = AddCell(grid, horizontal, view.Tabs, horizontal ? pane.DockWidth : pane.DockHeight);
                    pane.PropertyChanged += OnPanePropertyChanged;
                    _panes.Add(view);
                    views.Add((splitters.Count, view));
                } else {
                    AddCell(grid, horizontal, BuildElement(child), new GridLength(1, GridUnitType.Star));
                }
            }
            // A hidden pane takes the splitter before it along (or, the first one, the splitter after it).
            foreach (var (position, view) in views) {
                if (position > 0) view.Splitters.Add(splitters[position - 1]);
                else if (splitters.Count > 0) view.Splitters.Add(splitters[0]);
            }
            return grid;
        }

        private UIElement BuildElement(object node) {
            if (node is LayoutPanel panel) return BuildPanel(panel);
            if (node is LayoutDocumentPane && !_documentsPlaced) {
                _documentsPlaced = true;
                return _documents;
            }
            return new Grid();
        }

        private static DefinitionBase AddCell(Grid grid, bool horizontal, UIElement element, GridLength size) {
            DefinitionBase definition;
            if (horizontal) {
                var column = new ColumnDefinition { Width = size };
                grid.ColumnDefinitions.Add(column);
                Grid.SetColumn(element, grid.ColumnDefinitions.Count - 1);
                definition = column;
            } else {
                var row = new RowDefinition { Height = size };
                grid.RowDefinitions.Add(row);
                Grid.SetRow(element, grid.RowDefinitions.Count - 1);
                definition = row;
            }
            grid.Children.Add(element);
            return definition;
        }

        private void OnPanePropertyChanged(object sender, PropertyChangedEventArgs e) {
            foreach (PaneView view in _panes.Where(v => v.Pane == sender && v.Tabs.Visibility == Visibility.Visible)) {
                SetSize(view, view.Horizontal ? view.Pane.DockWidth : view.Pane.DockHeight);
            }
        }

        private void StoreDockSizes() {
            foreach (PaneView view in _panes.Where(v => v.Tabs.Visibility == Visibility.Visible)) {
                if (view.Definition is ColumnDefinition column) view.Pane.DockWidth = new GridLength(column.ActualWidth);
                else if (view.Definition is RowDefinition row) view.Pane.DockHeight = new GridLength(row.ActualHeight);
            }
        }

        private static void SetSize(PaneView view, GridLength size) {
            if (view.Definition is ColumnDefinition column) column.Width = size;
            else if (view.Definition is RowDefinition row) row.Height = size;
        }
        #endregion

        #region Anchorables
        private void OnAnchorablesSourceChanged(IEnumerable oldSource, IEnumerable newSource) {
            if (oldSource is INotifyCollectionChanged oldCollection) oldCollection.CollectionChanged -= OnAnchorablesCollectionChanged;
            if (newSource is INotifyCollectionChanged newCollection) newCollection.CollectionChanged += OnAnchorablesCollectionChanged;
            UpdateAnchorables();
        }

        private void OnAnchorablesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            UpdateAnchorables();
        }

        private void OnAnchorablePropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == "IsVisible") {
                if (Dispatcher.CheckAccess()) UpdateAnchorables();
                else Dispatcher.BeginInvoke(new Action(UpdateAnchorables));
            }
        }

        /// <summary>
        /// The real DockingManager does not read an IsVisible property of the source items; an
        /// anchorable's visibility is set on its layout item, usually through
        /// LayoutItemContainerStyle. In this stub, an item without a bool IsVisible counts as
        /// visible.
        /// </summary>
        private static bool IsVisibleItem(object item) {
            var property = item.GetType().GetProperty("IsVisible");
            return !(property?.PropertyType == typeof(bool)) || (bool)property.GetValue(item);
        }

        private void UpdateAnchorables() {
            List<object> items = AnchorablesSource?.Cast<object>().ToList() ?? new List<object>();

            foreach (INotifyPropertyChanged watched in _watchedItems) watched.PropertyChanged -= OnAnchorablePropertyChanged;
            _watchedItems.Clear();
            foreach (INotifyPropertyChanged item in items.OfType<INotifyPropertyChanged>()) {
                if (_watchedItems.Add(item)) item.PropertyChanged += OnAnchorablePropertyChanged;
            }

            for (int p = 0; p < _panes.Count; p++) {
                PaneView view = _panes[p];
                List<object> shown = items.Where((item, i) => Math.Min(i, _panes.Count - 1) == p && IsVisibleItem(item)).ToList();
                object selected = view.Tabs.SelectedItem;
                view.Tabs.ItemsSource = shown;
                view.Tabs.SelectedItem = shown.Contains(selected) ? selected : shown.FirstOrDefault();

                bool visible = shown.Count > 0;
                view.Tabs.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                foreach (UIElement splitter in view.Splitters) splitter.Visibility = view.Tabs.Visibility;
                SetSize(view, visible ? (view.Horizontal ? view.Pane.DockWidth : view.Pane.DockHeight) : new GridLength(0));
            }
        }
        #endregion
    }
}
