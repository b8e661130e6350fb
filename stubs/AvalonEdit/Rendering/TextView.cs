// Stand-in for AvalonEdit's TextView and background renderers (the package is not served here).
// The text itself is shown by the TextBox of the TextArea; the TextView lies under it, over the same area,
// and draws what its background renderers draw (e.g. the current line's highlight) behind the text.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ICSharpCode.AvalonEdit.Document;

namespace ICSharpCode.AvalonEdit.Rendering {
    public enum KnownLayer {
        Background,
        Selection,
        Text,
        Caret
    }

    public interface IBackgroundRenderer {
        KnownLayer Layer { get; }
        void Draw(TextView textView, DrawingContext drawingContext);
    }

    public class TextView : FrameworkElement {
        private readonly TextBox _textBox;

        internal TextView(TextBox textBox) {
            _textBox = textBox;
            ClipToBounds = true;
            var renderers = new ObservableCollection<IBackgroundRenderer>();
            renderers.CollectionChanged += (object sender, NotifyCollectionChangedEventArgs e) => InvalidateVisual();
            BackgroundRenderers = renderers;
        }

        public System.Collections.Generic.IList<IBackgroundRenderer> BackgroundRenderers { get; }

        /// <summary>The document shown.</summary>
        public TextDocument Document { get; internal set; }

        public void InvalidateLayer(KnownLayer knownLayer) {
            InvalidateVisual();
        }

        /// <summary>
        /// Where the line (1-based) lies in this view: the full width, the line's top and height;
        /// Rect.Empty when there is no such line or the text is not laid out yet.
        /// </summary>
        public Rect GetLineRect(int lineNumber) {
            if (Document == null || lineNumber < 1 || lineNumber > Document.LineCount) return Rect.Empty;
            Rect r = _textBox.GetRectFromCharacterIndex(Document.GetLineByNumber(lineNumber).Offset);
            if (r.IsEmpty) return Rect.Empty;
            return new Rect(0, r.Top, ActualWidth, r.Height);
        }

        protected override void OnRender(DrawingContext drawingContext) {
            foreach (IBackgroundRenderer renderer in BackgroundRenderers) {
                renderer.Draw(this, drawingContext);
            }
        }
    }
}
