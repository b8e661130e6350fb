/*
 * Paints a translucent grey band behind the caret's line as an AvalonEdit background-layer
 * renderer. On each render, Draw asks the TextView for the rectangle of the caret's line and fills
 * it with one brush that every instance shares. It draws nothing while the editor has no document
 * or the rectangle comes back empty.
 */
using System.Windows;
using System.Windows.Media;
using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.Rendering;

namespace RalroTia.EditorPlugins
{
    /// <summary>
    /// Draws the background of the line that holds the caret
    /// </summary>
    public class HighlightCurrentLineBackgroundRenderer : IBackgroundRenderer
    {
        private static readonly Brush s_lineBrush = CreateBrush();

        private readonly TextEditor _editor;

        public HighlightCurrentLineBackgroundRenderer(TextEditor editor)
        {
            _editor = editor;
        }

        public KnownLayer Layer
        {
            get { return KnownLayer.Background; }
        }

        public void Draw(TextView textView, DrawingContext drawingContext)
        {
            if (_editor.Document == null)
            {
                return;
            }

            Rect lineRect = textView.GetLineRect(_editor.TextArea.Caret.Line);
            if (!lineRect.IsEmpty)
            {
                drawingContext.DrawRectangle(s_lineBrush, null, lineRect);
            }
        }

        private static Brush CreateBrush()
        {
            // Alpha 0x30 of 0xFF is about 19% opacity over a mid grey.
            var brush = new SolidColorBrush(Color.FromArgb(0x30, 0x80, 0x80, 0x80));
            // A frozen brush can be shared by all instances and drawn without change tracking.
            brush.Freeze();
            return brush;
        }
    }
}
