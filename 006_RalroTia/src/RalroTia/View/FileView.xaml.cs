/*
 * Hosts an AvalonEdit text editor and exposes it to a FileViewModel through the ITextEditor
 * interface. When the DataContext becomes a FileViewModel, the view registers itself with the
 * model and adds a breakpoint icon margin. It then applies the model's line-number and
 * current-line settings and forwards typed text and key-up events to the model. Caret queries and
 * moves go straight to the editor, and the find and replace commands open a dialog on it. Ctrl
 * with the mouse wheel or the plus and minus keys runs the model's font-size commands.
 */
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Rendering;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using RalroTia.EditorPlugins;
using RalroTia.Editor;
using RalroTia.ViewModel;
using RalroTia.View.Dialogs.Editor;
namespace RalroTia.View
{
    /// <summary>
    /// Interaction logic for FileView.xaml
    /// </summary>
    public partial class FileView : UserControl, ITextEditor
    {
        /// <summary>
        /// Created once a FileViewModel arrives; ToggleHighlightCurrentLine adds or removes this
        /// same instance from the view's background renderers.
        /// </summary>
        HighlightCurrentLineBackgroundRenderer highlightCurrentLineBackgroundRenderer;

        public FileView()
        {
            InitializeComponent();
          }

        public int GetCurrentLine()
        {
            // Maps the caret offset to the line containing it, giving a 1-based line number.
            return textEditor.Document.GetLineByOffset(textEditor.CaretOffset).LineNumber;
        }

        public ICSharpCode.AvalonEdit.Document.TextDocument GetDocument()
        {
            return textEditor.Document;
        }
        public int GetCaretForLine(int line)
        {
            if (line >= textEditor.Document.LineCount) return textEditor.Document.TextLength;
            return textEditor.Document.Lines[line].Offset;
        }
        public void SetFocus()
        {
            this.textEditor.Focus();
        }
        int ITextEditor.GetCaretOffset()
        {
            return textEditor.CaretOffset;
        }
        void ITextEditor.SetCaretOffset(int caret)
        {
            textEditor.CaretOffset = caret;
        }
        void ITextEditor.ScrollToLineAndCol(int line, int col)
        {
            textEditor.ScrollTo(line, col);
        }

        private void textEditor_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            FileViewModel fvm = DataContext as FileViewModel;
            if (fvm != null)
            {
                fvm.TextEditor = this;
                // The renderer must exist before the ToggleHighlightCurrentLine call below, which
                // adds it to the background renderers.
                highlightCurrentLineBackgroundRenderer = new HighlightCurrentLineBackgroundRenderer(textEditor);
                // The background layer is redrawn on each caret move so the highlight follows the
                // caret to its new line.
                textEditor.TextArea.Caret.PositionChanged += (object sender1, EventArgs e1) => textEditor.TextArea.TextView.InvalidateLayer(KnownLayer.Background);
                // Index 0 puts the breakpoint icons to the left of the other margins, such as the
                // line numbers.
                textEditor.TextArea.LeftMargins.Insert(0, new IconBarMargin(fvm.BreakpointManager));
                textEditor.ShowLineNumbers = fvm.ShowLineNumbers;
                this.ToggleHighlightCurrentLine(fvm.HighlightCurrentLine);
                // The model's handlers receive typed text and released keys straight from the text
                // area.
                textEditor.TextArea.TextEntered += fvm.FileViewModel_TextEntered;
                textEditor.TextArea.KeyUp += fvm.FileViewModel_KeyUp;
            }
        }

        public ICSharpCode.AvalonEdit.Editing.TextArea GetTextArea()
        {
            return this.textEditor.TextArea;
        }

        public void ShowLineNumbers(bool bShow)
        {
            this.textEditor.ShowLineNumbers = bShow;
        }

        public void ToggleHighlightCurrentLine(bool bShow)
        {
            if (bShow)
                this.textEditor.TextArea.TextView.BackgroundRenderers.Add(this.highlightCurrentLineBackgroundRenderer);
            else
                this.textEditor.TextArea.TextView.BackgroundRenderers.Remove(this.highlightCurrentLineBackgroundRenderer);
        }

        public void SelectAll()
        {
            this.textEditor.SelectAll();
        }
        private void Find_Executed(object sender, ExecutedRoutedEventArgs e)
        {

            FindReplace.Show(this.textEditor, true);
        }

        private void Find_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void Replace_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            FindReplace.Show(this.textEditor, false);
        }

        private void Replace_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void textEditor_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            FileViewModel fvm = DataContext as FileViewModel;
            if (fvm != null)
            {
                if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                {
                    // A positive delta is a wheel turn away from the user and enlarges the font; a
                    // delta of zero changes nothing but is still marked handled.
                    if (e.Delta > 0)
                    {
                        fvm.IncreaseFontSizeCommand.Execute(null);
                    }
                    else if (e.Delta < 0)
                    {
                        fvm.DecreaseFontSizeCommand.Execute(null);
                    }
                    // Marking the event handled keeps the editor from scrolling while Ctrl is
                    // held.
                    e.Handled = true;
                }
            }
        }

        private void textEditor_KeyDown(object sender, KeyEventArgs e)
        {
            FileViewModel fvm = DataContext as FileViewModel;
            if (fvm != null)
            {
                if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                {
                    // The size change is chosen from the current keyboard state rather than from
                    // e.Key; if plus and minus are both held, plus wins.
                    if ((Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)) && (Keyboard.IsKeyDown(Key.OemPlus)))
                    {
                        fvm.IncreaseFontSizeCommand.Execute(null);
                    }
                    else if ((Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)) && (Keyboard.IsKeyDown(Key.OemMinus)))
                    {
                        fvm.DecreaseFontSizeCommand.Execute(null);
                    }
                }
            }
        }
    }
}
