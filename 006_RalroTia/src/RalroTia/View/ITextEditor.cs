using System.Windows;
using System.Windows.Controls;

namespace RalroTia.View
{
    /// <summary>
    /// This interface provides a Ttext edito for an <see cref="FileViewModel"/>
    /// </summary>
    public interface ITextEditor
    {
        /// <summary>
        /// Gets the caret of the <see cref="FileViewModel"/> and returns its offset in the file
        /// Example: Caret poistion is in the line one at the 15 char: Then the offset is "15"
        /// </summary>
        int GetCaretOffset();

        /// <summary>
        /// Set the caret of the <see cref="FileViewModel"/> at the offset "caret" in the file
        /// </summary>
        void SetCaretOffset(int caret);

        /// <summary>
        /// Gets the carelt line for a specific line number in the <see cref="FileViewModel"/>
        /// </summary>
        int GetCaretForLine(int line);

        /// <summary>
        /// Jumps / Scrolls to a position in the <see cref="FileViewModel"/>
        /// </summary>
        void ScrollToLineAndCol(int line, int col);

        /// <summary>
        /// Sets the < see cref="TextEditor"/> focus
        /// </summary>
        void SetFocus();

        /// <summary>
        /// Exports the loaded document as <see cref="ICSharpCode.AvalonEdit.Document.TextDocument"/>
        /// </summary>
        ICSharpCode.AvalonEdit.Document.TextDocument GetDocument();

        /// <summary>
        /// Gets the <see cref="ICSharpCode.AvalonEdit.Editing.TextArea">TextArea</see>; which is the code view of the < see cref="TextEditor"/>
        /// </summary>
        ICSharpCode.AvalonEdit.Editing.TextArea GetTextArea();

        /// <summary>
        /// Gets the current line in the TexxtArea
        /// </summary>
        int GetCurrentLine();

        /// <summary>
        /// Sets the linenumber visibilty on the left side of the code view of the < see cref="TextEditor"/>
        /// </summary>
        void ShowLineNumbers(bool bShow);

        /// <summary>
        /// Sets the highlighting of the current line in the code view of the < see cref="TextEditor"/>
        /// </summary>
        void ToggleHighlightCurrentLine(bool bShow);
        
        /// <summary>
        /// Selects all in the code view of the < see cref="TextEditor"/>
        /// </summary>
        void SelectAll();
    }
}
