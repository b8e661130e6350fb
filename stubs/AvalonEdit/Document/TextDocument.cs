// Stand-in for AvalonEdit's TextDocument and DocumentLine (the package is not served here): the text of a
// document with its lines and offsets, edited by Insert/Replace/Text, raising TextChanged on every change.
// Plain .NET only: nothing here touches a WPF type.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ICSharpCode.AvalonEdit.Document {
    /// <summary>A line of a TextDocument: Offset..EndOffset, without its line delimiter.</summary>
    public sealed class DocumentLine {
        internal DocumentLine(int lineNumber, int offset, int length, int delimiterLength) {
            LineNumber = lineNumber;
            Offset = offset;
            Length = length;
            DelimiterLength = delimiterLength;
        }

        /// <summary>1-based number of the line.</summary>
        public int LineNumber { get; }
        public int Offset { get; }
        public int Length { get; }
        public int EndOffset => Offset + Length;
        internal int DelimiterLength { get; }
    }

    public sealed class TextDocument {
        private string _text;
        private ReadOnlyCollection<DocumentLine> _lines;

        public TextDocument() : this(string.Empty) {
        }

        public TextDocument(string text) {
            _text = text ?? string.Empty;
        }

        /// <summary>Raised after every change of the text.</summary>
        public event EventHandler TextChanged;

        // The last change, so that a view can move its caret along with it.
        internal int LastChangeOffset { get; private set; }
        internal int LastRemovedLength { get; private set; }
        internal int LastInsertedLength { get; private set; }

        public string Text {
            get { return _text; }
            set { Replace(0, _text.Length, value ?? string.Empty); }
        }

        public int TextLength => _text.Length;

        public int LineCount => Lines.Count;

        /// <summary>The lines, in order (index 0 holds line 1).</summary>
        public IList<DocumentLine> Lines {
            get {
                if (_lines == null) _lines = SplitLines(_text);
                return _lines;
            }
        }

        public DocumentLine GetLineByNumber(int number) {
            if (number < 1 || number > LineCount) throw new ArgumentOutOfRangeException(nameof(number), number, "1 <= number <= " + LineCount);
            return Lines[number - 1];
        }

        public DocumentLine GetLineByOffset(int offset) {
            CheckOffset(offset);
            IList<DocumentLine> lines = Lines;
            int low = 0, high = lines.Count - 1;
            while (low < high) {
                int mid = (low + high + 1) / 2;
                if (lines[mid].Offset <= offset) low = mid; else high = mid - 1;
            }
            return lines[low];
        }

        public string GetText(int offset, int length) {
            CheckRange(offset, length);
            return _text.Substring(offset, length);
        }

        public void Insert(int offset, string text) {
            Replace(offset, 0, text);
        }

        public void Replace(int offset, int length, string text) {
            CheckRange(offset, length);
            text = text ?? string.Empty;
            if (length == text.Length && string.CompareOrdinal(_text, offset, text, 0, length) == 0) return;
            _text = _text.Substring(0, offset) + text + _text.Substring(offset + length);
            _lines = null;
            LastChangeOffset = offset;
            LastRemovedLength = length;
            LastInsertedLength = text.Length;
            TextChanged?.Invoke(this, EventArgs.Empty);
        }

        private void CheckOffset(int offset) {
            if (offset < 0 || offset > _text.Length) throw new ArgumentOutOfRangeException(nameof(offset), offset, "0 <= offset <= " + _text.Length);
        }

        private void CheckRange(int offset, int length) {
            CheckOffset(offset);
            if (length < 0 || offset + length > _text.Length) throw new ArgumentOutOfRangeException(nameof(length), length, "0 <= length, offset + length <= " + _text.Length);
        }

        // Lines end at "\r\n", "\n" or "\r"; the text after the last delimiter is the last line (maybe empty).
        private static ReadOnlyCollection<DocumentLine> SplitLines(string text) {
            var lines = new List<DocumentLine>();
            int start = 0;
            for (int i = 0; i < text.Length; i++) {
                char c = text[i];
                if (c != '\r' && c != '\n') continue;
                int delimiter = (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') ? 2 : 1;
                lines.Add(new DocumentLine(lines.Count + 1, start, i - start, delimiter));
                i += delimiter - 1;
                start = i + 1;
            }
            lines.Add(new DocumentLine(lines.Count + 1, start, text.Length - start, 0));
            return lines.AsReadOnly();
        }
    }
}
