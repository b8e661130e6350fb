// Stand-in for AvalonEdit's TextView and background renderers (the package is not served here).
// The text itself is shown by the TextBox of the TextArea; the TextView lies under it, over the same area,
// and draws what its background renderers draw (e.g. the current line's highlight) behind the text.
// With a highlighting it also draws the text of the visible lines in their colors, each word where the
// TextBox lays it out (the TextBox's own text is transparent then). Colors only: a weight or style would
// change the widths the TextBox measured.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Highlighting;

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
        private readonly Dictionary<string, Brush> _brushes = new Dictionary<string, Brush>();
        private IHighlightingDefinition _highlighting;
        private string _highlightedText;
        private List<HighlightedSection> _sections;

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

        internal IHighlightingDefinition Highlighting {
            get { return _highlighting; }
            set {
                _highlighting = value;
                _highlightedText = null;
                InvalidateVisual();
            }
        }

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
            if (_highlighting != null && Document != null) DrawHighlightedText(drawingContext);
        }

        private void DrawHighlightedText(DrawingContext drawingContext) {
            string text = Document.Text;
            if (!ReferenceEquals(text, _highlightedText)) {
                _sections = HighlightingEngine.Highlight(_highlighting.MainRuleSet, text);
                _highlightedText = text;
            }
            int first = _textBox.GetFirstVisibleLineIndex(), last = _textBox.GetLastVisibleLineIndex();
            if (first < 0 || last < 0) return;
            Brush foreground = TextElement.GetForeground(this);
            var typeface = new Typeface(_textBox.FontFamily, _textBox.FontStyle, _textBox.FontWeight, _textBox.FontStretch);
            double pixelsPerDip = VisualTreeHelper.GetDpi(this).PixelsPerDip;
            for (int i = first; i <= last && i < Document.LineCount; i++) {
                DocumentLine line = Document.Lines[i];
                var brushes = new Brush[line.Length];
                foreach (HighlightedSection section in _sections) {
                    int start = System.Math.Max(section.Offset, line.Offset), end = System.Math.Min(section.Offset + section.Length, line.EndOffset);
                    Brush brush = BrushOf(section.Color.Foreground);
                    for (int c = start; c < end && brush != null; c++) brushes[c - line.Offset] = brush;
                }
                // each run of one color without white space, where the TextBox put its first character
                for (int j = 0; j < line.Length; ) {
                    if (char.IsWhiteSpace(text[line.Offset + j])) {
                        j++;
                        continue;
                    }
                    int k = j + 1;
                    while (k < line.Length && !char.IsWhiteSpace(text[line.Offset + k]) && brushes[k] == brushes[j]) k++;
                    Rect r = _textBox.GetRectFromCharacterIndex(line.Offset + j);
                    if (!r.IsEmpty) {
                        var run = new FormattedText(text.Substring(line.Offset + j, k - j), CultureInfo.CurrentCulture, FlowDirection.LeftToRight,
                            typeface, _textBox.FontSize, brushes[j] ?? foreground, pixelsPerDip);
                        drawingContext.DrawText(run, _textBox.TranslatePoint(r.TopLeft, this));
                    }
                    j = k;
                }
            }
        }

        // the brush a color of the .xshd names ("Green", "#FF8000"); null when it names none
        private Brush BrushOf(string color) {
            if (string.IsNullOrEmpty(color)) return null;
            if (!_brushes.TryGetValue(color, out Brush brush)) {
                try {
                    brush = (Brush)new BrushConverter().ConvertFromInvariantString(color);
                    brush.Freeze();
                } catch (System.Exception) {
                    brush = null;
                }
                _brushes[color] = brush;
            }
            return brush;
        }
    }
}
