/*
 * Draws a fixed-width strip beside the text and handles left clicks on it. The strip shows a
 * filled circle for each of the manager's Bookmarks and an arrow at the manager's ReachedLine.
 * LineRect moves line positions from the TextView into this margin's coordinates, and both drawing
 * and hit-testing use it. A click first goes to the bookmark on that line, if there is one, and a
 * breakpoint is requested only when that bookmark left the click unhandled.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using ICSharpCode.AvalonEdit.Editing;
using RalroTia.Debugging;
using RalroTia.Editor;

namespace RalroTia.EditorPlugins
{
    /// <summary>
    /// Margin left of the text showing the breakpoints of a <see cref="BreakpointManager"/> and the line where
    /// the debugger stopped; a click toggles the breakpoint of the clicked line
    /// </summary>
    public class IconBarMargin : AbstractMargin
    {
        /// <summary>
        /// This is both the measured width and the x extent of the shapes: circles are centred at 9
        /// and the arrow spans x 3 to 15.
        /// </summary>
        private const double MarginWidth = 18;

        private static readonly Brush s_backgroundBrush = Freeze(new SolidColorBrush(Color.FromRgb(0xF0, 0xF0, 0xF0)));
        private static readonly Brush s_breakpointBrush = Freeze(new SolidColorBrush(Color.FromRgb(0xC8, 0x1E, 0x1E)));
        private static readonly Brush s_reachedBrush = Freeze(new SolidColorBrush(Color.FromRgb(0xF5, 0xC8, 0x1E)));

        private readonly BreakpointManager _manager;

        public IconBarMargin(BreakpointManager manager)
        {
            _manager = manager;
            ClipToBounds = true;
            // Any RedrawRequested from the manager repaints the whole margin.
            _manager.RedrawRequested += (sender, e) => InvalidateVisual();
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            return new Size(MarginWidth, 0);
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            // a filled background also makes the whole margin take mouse clicks
            drawingContext.DrawRectangle(s_backgroundBrush, null, new Rect(RenderSize));
            if (TextView == null)
            {
                return;
            }

            // Bookmarks are sorted by ZOrder ascending, so one with a higher ZOrder is drawn later
            // and covers another on the same line.
            foreach (IBookmark bookmark in _manager.Bookmarks.OrderBy(b => b.ZOrder))
            {
                Rect line = LineRect(bookmark.LineNumber);
                if (!line.IsEmpty)
                {
                    // The radius is half the line height less 1, clamped to 2..6. A 16-pixel line
                    // gives 7, cut to 6; a 10-pixel line gives 4; a 4-pixel line gives 1, raised
                    // to 2.
                    double radius = Math.Max(2, Math.Min(6, line.Height / 2 - 1));
                    drawingContext.DrawEllipse(s_breakpointBrush, null, new Point(MarginWidth / 2, line.Top + line.Height / 2), radius, radius);
                }
            }

            // The arrow is drawn after all the circles, so it sits on top of a circle on the same
            // line.
            Rect reached = LineRect(_manager.ReachedLine);
            if (!reached.IsEmpty)
            {
                double middle = reached.Top + reached.Height / 2;
                double half = Math.Max(2, Math.Min(6, reached.Height / 2 - 1));
                var arrow = new StreamGeometry();
                using (StreamGeometryContext context = arrow.Open())
                {
                    // This is a closed, filled triangle pointing right, from the top-left corner
                    // to the tip on the line's middle and back to the bottom-left corner; half
                    // uses the same clamp as the circle radius.
                    context.BeginFigure(new Point(3, middle - half), true, true);
                    context.LineTo(new Point(MarginWidth - 3, middle), true, false);
                    context.LineTo(new Point(3, middle + half), true, false);
                }
                arrow.Freeze();
                drawingContext.DrawGeometry(s_reachedBrush, null, arrow);
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            // LineAt gives 0 when there is no TextView, no document or no line under the pointer,
            // so the return below also keeps TextView from being used without one.
            int line = LineAt(e.GetPosition(this).Y);
            if (line < 1)
            {
                return;
            }

            // If the bookmark's MouseUp sets Handled, no breakpoint is requested.
            IBookmark bookmark = _manager.Bookmarks.FirstOrDefault(b => b.LineNumber == line);
            bookmark?.MouseUp(e);
            if (!e.Handled)
            {
                _manager.RequestAddBreakpoint(TextView.Document, line);
            }
            // Every click that hits a line is marked handled, so it does not travel on to the
            // margin's parents.
            e.Handled = true;
        }

        // where the line (1-based) lies in this margin's coordinates
        private Rect LineRect(int lineNumber)
        {
            Rect line = TextView.GetLineRect(lineNumber);
            if (line.IsEmpty)
            {
                return line;
            }
            // Only the top is translated; x is reset to 0 and the width to MarginWidth, so the
            // rectangle covers the whole row of the margin.
            Point top = TextView.TranslatePoint(new Point(0, line.Top), this);
            return new Rect(0, top.Y, MarginWidth, line.Height);
        }

        /// <summary>
        /// Scans lines from 1 upward and returns the first whose rectangle holds y, with the top
        /// inclusive and the bottom exclusive, so a point on a boundary belongs to the lower line;
        /// 0 means no line.
        /// </summary>
        private int LineAt(double y)
        {
            if (TextView?.Document == null)
            {
                return 0;
            }
            for (int line = 1; line <= TextView.Document.LineCount; line++)
            {
                Rect rect = LineRect(line);
                if (!rect.IsEmpty && y >= rect.Top && y < rect.Bottom)
                {
                    return line;
                }
            }
            return 0;
        }

        private static Brush Freeze(Brush brush)
        {
            brush.Freeze();
            return brush;
        }
    }
}
