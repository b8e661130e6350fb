// Stand-in for AvalonEdit's code completion window (the package is not served here).
// A borderless window under the caret listing CompletionList.CompletionData (each shown by its Content).
// While it is open, the text area's Up/Down/PageUp/PageDown move the selection, Enter or Tab (or a double
// click) replace the text from StartOffset to the caret with the selected item's Text, Escape closes it;
// it closes too when the caret goes before StartOffset, and when another completion window opens on the
// same text area.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using ICSharpCode.AvalonEdit.Editing;

namespace ICSharpCode.AvalonEdit.CodeCompletion {
    /// <summary>
    /// This stub's ICompletionData has only Text and Content; AvalonEdit's interface also has
    /// Image, Description, Priority and a Complete method that decides what is inserted.
    /// </summary>
    public interface ICompletionData {
        /// <summary>The text that completion puts in.</summary>
        string Text { get; }
        /// <summary>What the list shows for the item.</summary>
        object Content { get; }
    }

    /// <summary>
    /// This stub's list does not filter or reselect items as the user types, unlike AvalonEdit's
    /// CompletionList, which narrows to the typed text.
    /// </summary>
    public class CompletionList : Control {
        private readonly ListBox _listBox;
        private readonly ObservableCollection<ICompletionData> _data = new ObservableCollection<ICompletionData>();

        public CompletionList() {
            var content = new FrameworkElementFactory(typeof(ContentPresenter));
            content.SetBinding(ContentPresenter.ContentProperty, new Binding("Content"));
            _listBox = new ListBox {
                ItemsSource = _data,
                ItemTemplate = new DataTemplate { VisualTree = content },
                Focusable = false
            };
            _listBox.SelectionChanged += (object sender, SelectionChangedEventArgs e) => SelectionChanged?.Invoke(this, e);
            _listBox.MouseDoubleClick += (object sender, MouseButtonEventArgs e) => InsertionRequested?.Invoke(this, EventArgs.Empty);
            AddVisualChild(_listBox);
            AddLogicalChild(_listBox);
        }

        public event SelectionChangedEventHandler SelectionChanged;
        internal event EventHandler InsertionRequested;

        public IList<ICompletionData> CompletionData => _data;

        public ICompletionData SelectedItem {
            get { return _listBox.SelectedItem as ICompletionData; }
            set { _listBox.SelectedItem = value; }
        }

        internal void MoveSelection(int delta) {
            if (_data.Count == 0) return;
            int index = _listBox.SelectedIndex < 0 ? (delta > 0 ? 0 : _data.Count - 1) : _listBox.SelectedIndex + delta;
            _listBox.SelectedIndex = Math.Max(0, Math.Min(index, _data.Count - 1));
            _listBox.ScrollIntoView(_listBox.SelectedItem);
        }

        protected override int VisualChildrenCount => 1;
        protected override Visual GetVisualChild(int index) => _listBox;
        protected override IEnumerator LogicalChildren => new object[] { _listBox }.GetEnumerator();

        protected override Size MeasureOverride(Size constraint) {
            _listBox.Measure(constraint);
            return _listBox.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds) {
            _listBox.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }
    }

    public class CompletionWindow : Window {
        private readonly TextArea _textArea;
        private bool _closed;

        public CompletionWindow(TextArea textArea) {
            _textArea = textArea ?? throw new ArgumentNullException(nameof(textArea));
            _textArea.CompletionWindow?.Close();
            _textArea.CompletionWindow = this;

            CompletionList = new CompletionList();
            Content = CompletionList;
            WindowStyle = WindowStyle.None;
            ResizeMode = ResizeMode.NoResize;
            SizeToContent = SizeToContent.WidthAndHeight;
            MaxHeight = 300;
            MinWidth = 150;
            ShowActivated = false;
            ShowInTaskbar = false;
            Owner = GetWindow(textArea);
            StartOffset = textArea.Caret.Offset;
            PlaceUnderCaret();

            CompletionList.InsertionRequested += (object sender, EventArgs e) => Complete();
            _textArea.PreviewKeyDown += OnTextAreaPreviewKeyDown;
            _textArea.Caret.PositionChanged += OnCaretPositionChanged;
        }

        public CompletionList CompletionList { get; }

        /// <summary>Where the text that completion replaces begins.</summary>
        public int StartOffset { get; set; }

        protected override void OnClosed(EventArgs e) {
            _closed = true;
            _textArea.PreviewKeyDown -= OnTextAreaPreviewKeyDown;
            _textArea.Caret.PositionChanged -= OnCaretPositionChanged;
            if (_textArea.CompletionWindow == this) _textArea.CompletionWindow = null;
            base.OnClosed(e);
        }

        private void PlaceUnderCaret() {
            TextBox textBox = _textArea.TextBox;
            PresentationSource source = PresentationSource.FromVisual(textBox);
            if (source?.CompositionTarget == null) return;
            Rect caret = textBox.GetRectFromCharacterIndex(textBox.CaretIndex);
            if (caret.IsEmpty) return;
            Point screen = source.CompositionTarget.TransformFromDevice.Transform(textBox.PointToScreen(caret.BottomLeft));
            Left = screen.X;
            Top = screen.Y;
        }

        private void OnTextAreaPreviewKeyDown(object sender, KeyEventArgs e) {
            switch (e.Key) {
                case Key.Down: CompletionList.MoveSelection(1); e.Handled = true; break;
                case Key.Up: CompletionList.MoveSelection(-1); e.Handled = true; break;
                case Key.PageDown: CompletionList.MoveSelection(10); e.Handled = true; break;
                case Key.PageUp: CompletionList.MoveSelection(-10); e.Handled = true; break;
                case Key.Escape: Close(); e.Handled = true; break;
                case Key.Enter:
                case Key.Tab:
                    if (CompletionList.SelectedItem != null) {
                        Complete();
                        e.Handled = true;
                    } else {
                        Close();
                    }
                    break;
            }
        }

        private void OnCaretPositionChanged(object sender, EventArgs e) {
            if (_textArea.Caret.Offset < StartOffset && !_closed) Close();
        }

        /// <summary>
        /// This stub writes item.Text over the range from StartOffset to the caret itself;
        /// AvalonEdit instead calls the selected item's Complete with the text area and that
        /// segment, so the item decides what goes in.
        /// </summary>
        private void Complete() {
            ICompletionData item = CompletionList.SelectedItem;
            Document.TextDocument document = _textArea.Document;
            if (item != null && document != null) {
                int start = Math.Max(0, Math.Min(StartOffset, document.TextLength));
                int end = Math.Max(start, Math.Min(_textArea.Caret.Offset, document.TextLength));
                string text = item.Text ?? string.Empty;
                document.Replace(start, end - start, text);
                _textArea.Caret.Offset = start + text.Length;
            }
            if (!_closed) Close();
        }
    }
}
