using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using ICSharpCode.AvalonEdit.Document;
using RalroTia.Editor;

namespace RalroTia.Debugging
{
    /// <summary>
    /// Breakpoints of one document and the line where the debugger stopped; the icon bar margin draws them
    /// and the workspace sends them to the debugger
    /// </summary>
    public class BreakpointManager : IBookmarkMargin
    {
        private readonly ObservableCollection<IBookmark> _bookmarks = new ObservableCollection<IBookmark>();

        public BreakpointManager()
        {
            _bookmarks.CollectionChanged += (sender, e) => Redraw();
        }

        public IList<IBookmark> Bookmarks
        {
            get { return _bookmarks; }
        }

        /// <summary>
        /// Line (1-based) where the debugger stopped, 0 while it is not stopped
        /// </summary>
        public int ReachedLine { get; private set; }

        public event EventHandler RedrawRequested;

        public void Redraw()
        {
            RedrawRequested?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Toggles the breakpoint at <code>line</code> (1-based) of <code>document</code>
        /// </summary>
        public void RequestAddBreakpoint(TextDocument document, int line)
        {
            var existing = _bookmarks.FirstOrDefault(b => b.LineNumber == line);
            if (existing != null)
            {
                _bookmarks.Remove(existing);
                return;
            }
            if (line < 1 || (document != null && line > document.LineCount))
            {
                return;
            }
            _bookmarks.Add(new BreakpointBookmark(this, line));
        }

        public void OnBreakpointReached(int line)
        {
            ReachedLine = line;
            Redraw();
        }

        public void OnDebugStop()
        {
            ReachedLine = 0;
            Redraw();
        }
    }

    /// <summary>
    /// A breakpoint on one line; a left click on its icon removes it
    /// </summary>
    public class BreakpointBookmark : IBookmark
    {
        private readonly BreakpointManager _manager;

        public BreakpointBookmark(BreakpointManager manager, int lineNumber)
        {
            _manager = manager;
            LineNumber = lineNumber;
        }

        public int LineNumber { get; private set; }

        public IImage Image
        {
            get { return null; }
        }

        public int ZOrder
        {
            get { return 0; }
        }

        public void MouseDown(MouseButtonEventArgs e)
        {
        }

        public void MouseUp(MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                _manager.Bookmarks.Remove(this);
                e.Handled = true;
            }
        }

        public bool CanDragDrop
        {
            get { return true; }
        }

        public void Drop(int lineNumber)
        {
            LineNumber = lineNumber;
            _manager.Redraw();
        }

        public bool DisplaysTooltip
        {
            get { return false; }
        }

        public object CreateTooltipContent()
        {
            return null;
        }
    }
}
