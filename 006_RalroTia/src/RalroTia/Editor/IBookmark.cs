using System.Drawing;
using System.Windows.Input;
namespace RalroTia.Editor
{
    /// <summary>
    /// Description of a bookmark.
    /// </summary>
    public interface IBookmark
    {
        /// <summary>
        /// Gets the line number of the bookmark
        /// </summary>
        int LineNumber { get; }

        /// <summary>
        /// Gets the image of the current state of the bookmark.
        /// </summary>
        IImage Image { get; }

        /// <summary>
        /// Gets the ZOrder of the bookmark.
        /// </summary>
        int ZOrder { get; }

        /// <summary>
        /// Gets called whenever the mouse is pressed down on this bookmark.
        /// </summary>
        void MouseDown(MouseButtonEventArgs e);

        /// <summary>
        /// Gets called whenever the mouse is released on this bookmark.
        /// </summary>
        void MouseUp(MouseButtonEventArgs e);

        /// <summary>
        /// Gets if the bookmark supports dragging onto another location.
        /// </summary>
        bool CanDragDrop { get; }

        /// <summary>
        /// Call this method to set a new location for this bookmark.
        /// </summary>
        void Drop(int lineNumber);

        /// <summary>
        /// gets whether to display a tooltip for this bookmark.
        /// </summary>
        bool DisplaysTooltip { get; }

        /// <summary>
        /// Creates the content shown in this bookmark's tooltip; it is typed as object, so any
        /// value the tooltip host can display may be returned.
        /// </summary>
        object CreateTooltipContent();
    }
}
