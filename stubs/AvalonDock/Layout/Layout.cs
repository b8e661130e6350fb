// Stand-in for AvalonDock's layout model (the package is not served here): the arrangement that the
// DockingManager shows. A LayoutPanel puts its children side by side (Horizontal) or one above the other
// (Vertical); a LayoutDocumentPane shows the documents; a LayoutAnchorablePane shows tools, DockWidth wide
// in a horizontal panel, DockHeight high in a vertical one. A change of DockWidth/DockHeight is announced.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/avalondock", "Xceed.Wpf.AvalonDock")]
[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/avalondock", "Xceed.Wpf.AvalonDock.Layout")]

namespace Xceed.Wpf.AvalonDock.Layout {
    [ContentProperty("RootPanel")]
    public class LayoutRoot {
        public LayoutPanel RootPanel { get; set; }
    }

    [ContentProperty("Children")]
    public class LayoutPanel {
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public ObservableCollection<object> Children { get; } = new ObservableCollection<object>();
    }

    public class LayoutDocumentPane {
    }

    public class LayoutAnchorablePane : INotifyPropertyChanged {
        private GridLength _dockWidth = new GridLength(200);
        private GridLength _dockHeight = new GridLength(150);

        public event PropertyChangedEventHandler PropertyChanged;

        public GridLength DockWidth {
            get { return _dockWidth; }
            set { _dockWidth = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DockWidth))); }
        }

        public GridLength DockHeight {
            get { return _dockHeight; }
            set { _dockHeight = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DockHeight))); }
        }
    }
}
