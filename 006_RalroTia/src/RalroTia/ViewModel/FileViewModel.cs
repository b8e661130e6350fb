/*
 * Backs one open script tab in the editor. It holds the AvalonEdit TextDocument with its path,
 * caption, dirty and read-only state, and view settings (font size, font family, line-number
 * margin) that are read from and written back to the current user's registry. The attached
 * ITextEditor view passes typed text and key releases to the handlers here, which find the word
 * before the caret and open a completion window filled from the workspace's functions. A
 * BackgroundWorker started in the constructor writes a dirty document back to its file at
 * intervals until the workspace calls StopAutosave. PaneViewModel supplies the title, content id
 * and selection flags.
 */
using ICSharpCode.AvalonEdit.CodeCompletion;
using ICSharpCode.AvalonEdit.Document;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Threading;
using System.IO;
using System.Text;
using System.Windows.Input;
using RalroTia.View;
using ICSharpCode.AvalonEdit.Utils;
using System.Windows;
using RalroTia.Command;
using TaskToolNet;
using RalroTia.Autocomplete;
using RalroTia.Debugging;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Windows.Media;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel
{
    /// <summary>
    /// TextEditor must be assigned before InsertText, GoToLine, MoveCaretToEnd or the
    /// autocompletion handlers run, because they use it without a null check; only ShowLineNumbers
    /// and HighlightCurrentLine allow a missing view.
    /// </summary>
    public class FileViewModel : PaneViewModel
    {
        /// <summary>
        /// Added to the caption while there are unsaved changes, and stripped again by NameToSave
        /// and IsSrcFile.
        /// </summary>
        private const string DIRTY_FILE_MARKER = "*";
        // File data

        public Thickness MarginLine
        {
            get { return _marginLine; }
            // Raises PropertyChanged on every set, even for an equal value; OnInc and OnDec save
            // the value to the registry themselves.
            set
            {
                _marginLine = value;
                RaisePropertyChanged("MarginLine");
            }
        }

        /// <summary>
        /// This class's own brush for its AAAA property, separate from PaneViewModel's field of the
        /// same name; the Caption setter writes the base one.
        /// </summary>
        private SolidColorBrush _aAAA = new SolidColorBrush(Colors.Red);

        public double TextSize
        {
            get { return _textSize; }
            set
            {
                _textSize = value;
                RaisePropertyChanged("TextSize");
            }
        }

        public SolidColorBrush AAAA
        {
            get
            {
                return _aAAA;
            }
            set
            {
                _aAAA = value;
                RaisePropertyChanged("AAAA");
            }
        }


        public string FontFamily
        {
            get { return _fontFamily; }
            set
            {
                _fontFamily = value;
                RaisePropertyChanged("FontFamily");
            }
        }

        public ITextEditor TextEditor { get; set; }

        private BackgroundWorker _autosaveWorker = null;
        private ICSharpCode.AvalonEdit.CodeCompletion.CompletionWindow m_completionWindow = null;
        private bool m_bSLN = false;
        private bool highlightCurrentLine;
        public BreakpointManager BreakpointManager { get; set; }
        private Thickness _marginLine;
        private double _textSize;
        private string _fontFamily;

        private Workspace _workspace = null;

        private string _filePath = null;
        public string FilePath
        {
            get { return _filePath; }
            set
            {
                // Caption and FileName are raised as well so bindings that show the name refresh
                // with the path.
                if (_filePath != value)
                {
                    _filePath = value;
                    RaisePropertyChanged("FilePath");
                    RaisePropertyChanged("FileName");
                    RaisePropertyChanged("Caption");
                }
            }
        }

        public string FileName
        {
            // Path.GetFileName returns null while FilePath is still null.
            get { return System.IO.Path.GetFileName(FilePath); }
        }

        private TextDocument _document = null;
        public TextDocument Document
        {
            get { return _document; }
            set
            {
                // Any newly assigned document is hooked for edits and marks the file dirty;
                // LoadFromDisk writes the field directly so a fresh load stays clean.
                if (_document != value)
                {
                    _document = value;
                    if (_document != null) _document.TextChanged += Document_TextChanged;
                    RaisePropertyChanged("Document");
                    IsDirty = true;
                }
            }
        }

        private string _caption = "Untitled";
        public string Caption
        {
            // For example, _caption "main.src" with unsaved changes reads as "main.src*".
            get { return _caption + (IsDirty ? DIRTY_FILE_MARKER : string.Empty); }
            set
            {
                _caption = value;
                // Also copies the name into Title and resets PaneViewModel's AAAA brush
                // (base.AAAA, not the AAAA declared here).
                Title = _caption;
                base.AAAA = new SolidColorBrush(Colors.Red);
            }
        }
        public string NameToSave
        {
            get
            {
                // Removes every trailing '*' from the stored caption, so "draft**" gives "draft".
                return _caption.TrimEnd('*');
            }
        }

        public bool ShowLineNumbers
        {
            get { return m_bSLN; }
            set
            {
                m_bSLN = value;
                // The value is kept even with no view attached; a view assigned later is not told
                // about it by this setter.
                TextEditor?.ShowLineNumbers(m_bSLN);
            }
        }

        public bool HighlightCurrentLine
        {
            get { return highlightCurrentLine; }
            set
            {
                highlightCurrentLine = value;
                TextEditor?.ToggleHighlightCurrentLine(highlightCurrentLine);
            }
        }

        public void InsertText(string content, int offset = -1)
        {
            // The default of -1, or any negative offset, inserts at the caret.
            int position = offset >= 0 ? offset : TextEditor.GetCaretOffset();
            Document.Insert(position, content);
            TextEditor.SetFocus();
            IsDirty = true;
        }

        // an edit typed in the view (or made through the document) marks the file as changed
        private void Document_TextChanged(object sender, EventArgs e) => IsDirty = true;

        /// <summary>
        /// An offset equal to TextLength puts the caret after the last character.
        /// </summary>
        public void MoveCaretToEnd() => TextEditor.SetCaretOffset(Document.TextLength);

        private bool _isDirty = false;
        public int NextArrayIndex { get; set; }

        public bool IsDirty
        {
            get { return _isDirty; }
            set
            {
                // Notifies only on a real change; Caption is raised because its marker depends on
                // this flag.
                if (_isDirty != value)
                {
                    _isDirty = value;
                    RaisePropertyChanged("IsDirty");
                    RaisePropertyChanged("Caption");
                    RaisePropertyChanged("FileName");
                }
            }
        }

        public bool IsEmpty
        {
            // Reads the backing field, so it throws NullReferenceException before any document is
            // loaded or assigned.
            get { return (_document.TextLength == 0); }
        }


        private bool mIsReadOnly = false;
        public bool IsReadOnly
        {
            get { return mIsReadOnly; }
            // Set from the file's ReadOnly attribute in LoadFromDisk.
            protected set
            {
                if (mIsReadOnly != value)
                {
                    mIsReadOnly = value;
                    RaisePropertyChanged("IsReadOnly");
                }
            }
        }

        private string mIsReadOnlyReason = string.Empty;
        public string IsReadOnlyReason
        {
            get { return mIsReadOnlyReason; }
            protected set
            {
                if (mIsReadOnlyReason != value)
                {
                    mIsReadOnlyReason = value;
                    RaisePropertyChanged("IsReadOnlyReason");
                }
            }
        }

        public FileViewModel(Workspace workspace)
        {
            // Order: workspace brush, breakpoints, autosave start, then registry-backed view
            // settings.
            _workspace = workspace;
            _workspace.AAAA = new SolidColorBrush(Colors.Red);
            BreakpointManager = new BreakpointManager();
            NextArrayIndex = 0;
            // Setup autosave backup thread
            _autosaveWorker = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            _autosaveWorker.DoWork += AutosaveWorker_DoWork;
            _autosaveWorker.ProgressChanged += AutosaveWorker_ProgressChanged;
            // Starts before a path exists; SaveToDisk does nothing until FilePath is set.
            _autosaveWorker.RunWorkerAsync();

            var fontSize = RegistryValue<string>.ReadFromRegistry(Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(), "FontSize", "14");
            // Double.Parse throws out of the constructor if the stored FontSize isn't a number.
            TextSize = Double.Parse(fontSize);
            FontFamily = RegistryValue<string>.ReadFromRegistry(Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(), "FontFamily", "/RalroTia;component/Fonts/Ubuntu/#Ubuntu");
            var newMargin = RegistryValue<string>.ReadFromRegistry(Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(), "MarginLine", "0,2,-55,2");
            // The margin is stored as "left,top,right,bottom"; the default "0,2,-55,2" gives
            // Thickness(0,2,-55,2). If it doesn't split into four numbers, MarginLine stays the
            // all-zero Thickness.
            string[] parts = newMargin.Split(',');

            if (parts.Length == 4 &&
                   double.TryParse(parts[0], out double left) &&
                   double.TryParse(parts[1], out double top) &&
                   double.TryParse(parts[2], out double right) &&
                   double.TryParse(parts[3], out double bottom))
            {

                MarginLine = new Thickness(left, top, right, bottom);
            }
        }

        public void FileViewModel_TextEntered(object sender, TextCompositionEventArgs e)
        {
            OnAutocompletionInputChanged(e.Text);
        }

        public void FileViewModel_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                // Backspace passes null so the prefix is read back from the document instead of
                // from typed text.
                OnAutocompletionInputChanged(null);
            }
        }

        private bool IsFunctionCharacter(string input = null)
        {
            // True only when the first character is '#'; the input must be non-empty.
            if (System.Convert.ToChar(input[0]).ToString() == "#")
            {
                return true;
            }

            return false;
        }

        private void OnAutocompletionInputChanged(string input = null)
        {
            // LastAutocompleteCaretOffset is a static member of FunctionCompletionData, so this
            // start offset is shared by every open file.
            int lastCaret = FunctionCompletionData.LastAutocompleteCaretOffset;
            var currentCaret = TextEditor.GetCaretOffset();
            if (input != null)
            {
                // A character that is neither a letter nor '#' ends the word: close any window and
                // move the start to the caret.
                if (!Char.IsLetter(input[0]) && !IsFunctionCharacter(input))
                {
                    // Characters can influence autocompletion
                    m_completionWindow?.Close();
                    FunctionCompletionData.LastAutocompleteCaretOffset = currentCaret;
                    return;
                }
            }

            // User deleted characters or we switched context
            if (currentCaret - lastCaret > 15)
            {
                // A caret more than 15 characters past the recorded start restarts one character
                // before the caret; the line scan below replaces this whenever the caret is past
                // offset 1.
                lastCaret = TextEditor.GetCaretOffset() - 1;
                FunctionCompletionData.LastAutocompleteCaretOffset = TextEditor.GetCaretOffset() - 1;
            }

            if (currentCaret > 1)
            {
                // Look backwards until we hit something that breaks words, lines or conditions
                var line = Document.GetLineByOffset(currentCaret);
                // Text from the start of the caret's line up to the caret.
                var text = Document.GetText(line.Offset, currentCaret - line.Offset);

                var chars = new char[] { ' ', '(', '=' };
                var location = text.LastIndexOfAny(chars);
                // Don't use context if we found a specific break character
                int newStart = location != -1 ? line.Offset + location + 1 : line.Offset;
                lastCaret = newStart;
                FunctionCompletionData.LastAutocompleteCaretOffset = newStart;
            }

            if (lastCaret < currentCaret)
            {
                // The prefix is taken from the document, not the typed text: with start 18 and
                // caret 20 it is "ba", not just "a".
                input = TextEditor.GetDocument().Text.Substring(lastCaret, currentCaret - lastCaret);
            }

            // Reached with null only after Backspace when there is no prefix.
            if (input == null)
                return;

            var autocompleteData = FunctionCompletionData.GenerateAutocompleteData(_workspace.FunctionsViewModel.AllFunctions, input);
            if (autocompleteData.Count == 0)
            {
                m_completionWindow?.Close();
                return;
            }

            // The old window is closed first, so at most one completion window per file is open.
            m_completionWindow?.Close();
            m_completionWindow = new CompletionWindow(TextEditor.GetTextArea());
            m_completionWindow.CompletionList.SelectionChanged += CompletionList_SelectionChanged;

            var data = m_completionWindow.CompletionList.CompletionData;
            var list = data as List<FunctionCompletionData>;
            // AddRange is used when the list is a List<FunctionCompletionData>; otherwise entries
            // are added one at a time.
            if (list != null)
            {
                list.AddRange(autocompleteData);
            }
            else
            {
                foreach (var ni in autocompleteData)
                {
                    data.Add(ni);
                }
            }
            // Moves the window's start back over the prefix so an accepted entry replaces it; with
            // "ba" typed at caret 20 the start becomes 18.
            m_completionWindow.StartOffset -= input.Length;
            m_completionWindow.Show();
            // Unhooks the selection handler and clears the field so the next input builds a new
            // window.
            m_completionWindow.Closed += delegate
            {
                m_completionWindow.CompletionList.SelectionChanged -= CompletionList_SelectionChanged;
                m_completionWindow = null;
            };
        }

        internal void GoToLine(int ln)
        {
            TextDocument doc = TextEditor.GetDocument();
            // ln is 1-based; values outside 1..LineCount are ignored, and ln = 1 passes index 0.
            if (ln < 1 || ln > doc.LineCount) return;

            int targetIndex = ln - 1;
            TextEditor.SetCaretOffset(TextEditor.GetCaretForLine(targetIndex));
        }

        public void SelectAll()
        {
            TextEditor.SelectAll();
        }

        private void CompletionList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var completionData = m_completionWindow.CompletionList.SelectedItem;
            if (completionData == null) return;
            var autocompleteName = completionData.Text;
            // Searches Functions, not AllFunctions, and takes the first title that contains the
            // entry text, so a substring such as "Run" matches "RunAll" if that title comes first.
            var matchingFunction = _workspace.FunctionsViewModel.Functions.Where(x => x.Title.Contains(autocompleteName)).FirstOrDefault();
            if (matchingFunction == null) return;

            _workspace.FunctionsViewModel.SelectedFunction = matchingFunction;
        }

        private void AutosaveWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises ProgressChanged on the synchronization context captured by
            // RunWorkerAsync, so the save runs on that thread, not the worker's.
            SaveToDisk();
        }

        private void AutosaveWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            while (!_autosaveWorker.CancellationPending)
            {
                // 300000 ms is five minutes between saves; cancellation is only seen once a sleep
                // ends.
                Thread.Sleep(300000);
                // Checked again so a cancel during the sleep doesn't cause one last save.
                if (_autosaveWorker.CancellationPending)
                    break;
                _autosaveWorker.ReportProgress(0);
            }
        }

        void SaveToDisk()
        {
            // Needs both unsaved changes and a path, so untitled documents are never autosaved.
            if (_isDirty && !string.IsNullOrEmpty(FilePath))
            {
                // Save to disk
                try
                {
                    // Writes UTF-16 text with a byte-order mark; a failed write leaves IsDirty
                    // true, so the next tick tries again.
                    File.WriteAllText(FilePath, Document.Text, Encoding.Unicode);
                    IsDirty = false;
                }
                catch (Exception)
                {
                    // Ignore
                }
            }
        }

        public bool LoadFromDisk(string path)
        {
            // Actual load operation
            try
            {
                // A missing or unreadable path throws here and is handled by the catch below.
                var fileAttributes = File.GetAttributes(path);
                // If the file is read-only, show this to the user
                if ((fileAttributes & FileAttributes.ReadOnly) != 0)
                {
                    IsReadOnly = true;
                    IsReadOnlyReason = RalroTia.Properties.Resources.Text_IsReadOnlyExplanation;
                }
                else
                {
                    IsReadOnly = false;
                }
                // FileShare.Read lets other readers open the file during the load.
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // UTF-8 is passed as the default encoding for the reader.
                    using (StreamReader reader = FileReader.OpenStream(fs, Encoding.UTF8))
                    {
                        // Sets the field, not Document, so the load doesn't mark the file dirty or
                        // raise a Document change; edits are hooked here instead.
                        _document = new ICSharpCode.AvalonEdit.Document.TextDocument(reader.ReadToEnd());
                        _document.TextChanged += Document_TextChanged;
                    }
                }
                FilePath = path;
                Caption = FileName;
                // The full path becomes the pane's content id, while the caption shows only the
                // file name.
                ContentId = FilePath;
                // Field, not IsDirty, so no PropertyChanged is raised for the flag.
                _isDirty = false;
            }
            catch (Exception exc)
            {
                // Any failure is shown in a message box and returns false; IsReadOnly may already
                // have changed.
                MessageBox.Show(exc.Message, "RalroTia", MessageBoxButton.OK);
                return false;
            }
            // Everything succeeded
            return true;
        }

        public ICommand IncreaseFontSizeCommand => CommandFactory.GetCommand(OnInc);

        private void OnInc(object parameter)
        {
            // Upper bound: from the default 14, steps of 2 reach 40 after 13 presses, when the
            // right margin has gone from -55 to -55 - 13 × 4.5 = -113.5.
            if (TextSize < 40)
            {
                var oldMargin = MarginLine.ToString();
                string[] parts = oldMargin.Split(',');

                // The parsed numbers only gate the change; the new Thickness is built from
                // MarginLine's own fields.
                if (parts.Length == 4 &&
                   double.TryParse(parts[0], out double left) &&
                   double.TryParse(parts[1], out double top) &&
                   double.TryParse(parts[2], out double right) &&
                   double.TryParse(parts[3], out double bottom))
                {
                    // Create a new Thickness object with the right value adjusted
                    Thickness newMargin = new Thickness(MarginLine.Left, MarginLine.Top, MarginLine.Right - 4.5, MarginLine.Bottom);

                    // Set the margin to the new Thickness object
                    MarginLine = newMargin;
                }

                // Saved whether or not the margin was adjusted.
                RegistryValue<string>.WriteToRegistry(Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(), "MarginLine", MarginLine.ToString());

                //Size + 2px
                TextSize += 2;
                RegistryValue<string>.WriteToRegistry(Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(), "FontSize", TextSize.ToString());
            }
        }

        public ICommand DecreaseFontSizeCommand => CommandFactory.GetCommand(OnDec);

        private void OnDec(object parameter)
        {
            // Lower bound 14: each press undoes one increase, 16 back to 14 and the right margin
            // -59.5 back to -55.
            if (TextSize > 14)
            {
                //Size - 2px
                TextSize -= 2;
                RegistryValue<string>.WriteToRegistry(Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(), "FontSize", TextSize.ToString());

                var oldMargin = MarginLine.ToString();
                string[] parts = oldMargin.Split(',');

                // Unlike OnInc, the margin is saved only when its text splits into four parts.
                if (parts.Length == 4)
                {
                    if (double.TryParse(parts[0], out double left) &&
                       double.TryParse(parts[1], out double top) &&
                       double.TryParse(parts[2], out double right) &&
                       double.TryParse(parts[3], out double bottom))
                    {
                        Thickness newMargin = new Thickness(MarginLine.Left, MarginLine.Top, MarginLine.Right + 4.5, MarginLine.Bottom);
                        // Set the margin to the new Thickness object
                        MarginLine = newMargin;
                    }

                    RegistryValue<string>.WriteToRegistry(Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(), "MarginLine", MarginLine.ToString());
                }
            }
        }

        public ICommand CloseCommand => CommandFactory.GetCommand(OnClose);

        private void OnClose(object parameter)
        {
            _workspace.OnCloseFile(this);
        }

        // the workspace stops the autosave once the file is really closed (not when the close is cancelled)
        internal void StopAutosave()
        {
            // CancelAsync only sets CancellationPending; the loop exits after its current
            // five-minute sleep.
            _autosaveWorker.CancelAsync();

            _autosaveWorker.Dispose();
        }
        /// <summary>
        /// Trims any trailing marker characters and lower-cases the caption before checking it
        /// against the script extension, so "Job.SRC*" is tested as "job.src".
        /// </summary>
        public bool IsSrcFile => Caption.TrimEnd(DIRTY_FILE_MARKER.ToArray()).ToLower().EndsWith(Constants.WINTASK_SCRIPT_FILE_EXT);


        public void ScrollToLineAndCol(int line, int col)
        {
            TextEditor.ScrollToLineAndCol(line, col);
        }
    }

    /// <summary>
    /// Base pane model for docked content; Title, ContentId, IsSelected and IsActive notify only on
    /// a change, while AAAA notifies on every set.
    /// </summary>
    public class PaneViewModel : RalroTia.ViewModel.Base.ViewModelBase
    {
        private string _title = "";
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    RaisePropertyChanged("Title");
                }
            }
        }
        /// <summary>
        /// Separate from the AAAA field in FileViewModel; FileViewModel's Caption setter and
        /// Workspace's constructor call write this base brush.
        /// </summary>
        private SolidColorBrush _aAAA = new SolidColorBrush(Colors.Red);

        public SolidColorBrush AAAA
        {
            get
            {
                return _aAAA;
            }
            set
            {
                _aAAA = value;
                RaisePropertyChanged("AAAA");
            }
        }

        private string _contentId = null;
        public string ContentId
        {
            get
            {
                return _contentId;
            }
            set
            {
                if (_contentId != value)
                {
                    _contentId = value;
                    RaisePropertyChanged("ContentId");
                }
            }
        }

        private bool _isSelected = false;
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    RaisePropertyChanged("IsSelected");
                }
            }
        }

        private bool _isActive = false;
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    RaisePropertyChanged("IsActive");
                }
            }
        }
    }
}
