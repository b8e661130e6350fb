// Stand-in for AvalonEdit's TextEditor control (the package is not served here): the plainest working editor.
// It shows its TextArea (a TextBox kept in step with Document), with a plain line-number margin when
// ShowLineNumbers is on. Document is a dependency property, so XAML can bind it: Document="{Binding Document}".
// SyntaxHighlighting colors the text with a definition (in XAML by its registered name: SyntaxHighlighting="SRC").
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Highlighting;

[assembly: XmlnsDefinition("http://icsharpcode.net/sharpdevelop/avalonedit", "ICSharpCode.AvalonEdit")]

namespace ICSharpCode.AvalonEdit {
    public class TextEditor : Control {
        public static readonly DependencyProperty DocumentProperty = DependencyProperty.Register(
            "Document", typeof(TextDocument), typeof(TextEditor),
            new FrameworkPropertyMetadata(null, (DependencyObject d, DependencyPropertyChangedEventArgs e) => ((TextEditor)d).TextArea.Document = (TextDocument)e.NewValue));

        public static readonly DependencyProperty ShowLineNumbersProperty = DependencyProperty.Register(
            "ShowLineNumbers", typeof(bool), typeof(TextEditor),
            new FrameworkPropertyMetadata(false, (DependencyObject d, DependencyPropertyChangedEventArgs e) => ((TextEditor)d).OnShowLineNumbersChanged((bool)e.NewValue)));

        public static readonly DependencyProperty SyntaxHighlightingProperty = DependencyProperty.Register(
            "SyntaxHighlighting", typeof(IHighlightingDefinition), typeof(TextEditor),
            new FrameworkPropertyMetadata(null, (DependencyObject d, DependencyPropertyChangedEventArgs e) => ((TextEditor)d).TextArea.SetHighlighting((IHighlightingDefinition)e.NewValue)));

        private LineNumberMargin _lineNumberMargin;

        public TextEditor() {
            TextArea = new TextArea();
            AddVisualChild(TextArea);
            AddLogicalChild(TextArea);
            SetCurrentValue(FontFamilyProperty, new FontFamily("Consolas, Courier New"));
            SetCurrentValue(BackgroundProperty, Brushes.White);
            TextArea.SetBinding(BackgroundProperty, new System.Windows.Data.Binding("Background") { Source = this });
            SetCurrentValue(DocumentProperty, new TextDocument());
        }

        public TextArea TextArea { get; }

        public TextDocument Document {
            get { return (TextDocument)GetValue(DocumentProperty); }
            set { SetValue(DocumentProperty, value); }
        }

        public bool ShowLineNumbers {
            get { return (bool)GetValue(ShowLineNumbersProperty); }
            set { SetValue(ShowLineNumbersProperty, value); }
        }

        public IHighlightingDefinition SyntaxHighlighting {
            get { return (IHighlightingDefinition)GetValue(SyntaxHighlightingProperty); }
            set { SetValue(SyntaxHighlightingProperty, value); }
        }

        public string Text {
            get { return Document?.Text ?? string.Empty; }
            set {
                // If there is no document, this stub makes a new one, where AvalonEdit throws. It
                // also leaves the caret and the undo history as they are, where AvalonEdit moves
                // the caret to the start and clears the undo stack.
                if (Document == null) Document = new TextDocument();
                Document.Text = value;
            }
        }

        public int CaretOffset {
            get { return TextArea.Caret.Offset; }
            set { TextArea.Caret.Offset = value; }
        }

        public int SelectionStart {
            get { return TextArea.TextBox.SelectionStart; }
            set { TextArea.TextBox.SelectionStart = value; }
        }

        public int SelectionLength {
            get { return TextArea.TextBox.SelectionLength; }
            set { TextArea.TextBox.SelectionLength = value; }
        }

        public string SelectedText {
            get { return TextArea.TextBox.SelectedText; }
            set { TextArea.TextBox.SelectedText = value ?? string.Empty; }
        }

        public void Select(int start, int length) {
            TextArea.TextBox.Select(start, length);
        }

        public void SelectAll() {
            TextArea.TextBox.SelectAll();
        }

        /// <summary>Scrolls so that the line (1-based) and column (1-based) are in view.</summary>
        public void ScrollTo(int line, int column) {
            TextDocument document = Document;
            if (document == null || line < 1 || line > document.LineCount) return;
            TextBox textBox = TextArea.TextBox;
            textBox.ScrollToLine(line - 1);
            DocumentLine documentLine = document.GetLineByNumber(line);
            int index = documentLine.Offset + System.Math.Max(0, System.Math.Min(column - 1, documentLine.Length));
            Rect r = textBox.GetRectFromCharacterIndex(index);
            if (!r.IsEmpty && (r.X < 0 || r.X > textBox.ViewportWidth)) {
                textBox.ScrollToHorizontalOffset(System.Math.Max(0, textBox.HorizontalOffset + r.X - textBox.ViewportWidth / 2));
            }
        }

        protected override int VisualChildrenCount => 1;
        protected override Visual GetVisualChild(int index) => TextArea;
        protected override IEnumerator LogicalChildren => new object[] { TextArea }.GetEnumerator();

        protected override Size MeasureOverride(Size constraint) {
            TextArea.Measure(constraint);
            return TextArea.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds) {
            TextArea.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e) {
            base.OnGotKeyboardFocus(e);
            if (e.NewFocus == this) TextArea.TextBox.Focus();
        }

        private void OnShowLineNumbersChanged(bool show) {
            if (show) {
                // Only the number margin is added here, whereas AvalonEdit also puts a dotted
                // separator line between the numbers and the text and removes it again with them.
                if (_lineNumberMargin == null) _lineNumberMargin = new LineNumberMargin(TextArea.TextBox);
                if (!TextArea.LeftMargins.Contains(_lineNumberMargin)) TextArea.LeftMargins.Add(_lineNumberMargin);
            } else if (_lineNumberMargin != null) {
                TextArea.LeftMargins.Remove(_lineNumberMargin);
            }
        }
    }
}
