using System;
using System.Collections.Generic;

namespace RalroTia.Editor
{
    /// <summary>
    /// Description of IBookmarkMargin.
    /// </summary>
    public interface IBookmarkMargin
    {
        /// <summary>
        /// Gets the IList interface to the bookmark collection.
        /// </summary>
        IList<IBookmark> Bookmarks { get; }

        /// <summary>
        /// Call this method to redraw the margin.
        /// </summary>
        void Redraw();

        /// <summary>
        /// Is fired when a redraw is requested.
        /// </summary>
        event EventHandler RedrawRequested;

        /// <summary>
        /// Request to add a new breakpoint at <code>line</code> in <code>document</code>
        /// </summary>
        void RequestAddBreakpoint(ICSharpCode.AvalonEdit.Document.TextDocument document, int line);
    }
}
