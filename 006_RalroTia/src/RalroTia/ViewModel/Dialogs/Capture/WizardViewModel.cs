/*
 * Drives a multi-page capture wizard. One view model per page is created up front, and
 * CurrentViewModel switches between them as Next and Back are pressed. Data flows forward from the
 * spy page through one of three paths: the plain-text path (FilterText, SelectTextOutput), the
 * HTML text path (ChangeSource, FilterText), or the HTML table path (ChangeSource, FilterTable,
 * SelectTableOutput, then SaveAsExcel or SaveAsArray). Each page reads what earlier pages left in
 * their view models. The last step of a path generates script lines, inserts them into the
 * workspace's active document and closes the window, and every close detaches the spy.
 */
using CLI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using RalroTia.Command;
using RalroTia.View.Dialogs.Capture;
using RalroTia.ViewModel.Tools;

namespace RalroTia.ViewModel.Dialogs.Capture
{
    public class WizardViewModel : Base.ViewModelBase
    {
        /// <summary>
        /// Supplies the ActiveDocument that receives generated code and whose NextArrayIndex
        /// numbers the tabcell arrays.
        /// </summary>
        private Workspace m_workspace;

        /// <summary>
        /// All page view models are created once in the constructor and live for the whole wizard,
        /// so returning to a page keeps what was entered there.
        /// </summary>
        public SelectTextOutputViewModel SelectTextOutput { get; set; }
        public SelectTableOutputViewModel SelectTableOutput { get; set; }
        public SelectSourceViewModel SelectSource { get; set; }
        public SaveAsExcelViewModel SaveAsExcel { get; set; }
        public FilterTextViewModel FilterText { get; set; }
        public FilterTableViewModel FilterTable { get; set; }
        public ChangeSourceViewModel ChangeSource { get; set; }
        public SaveAsArrayViewModel SaveAsArray { get; set; }


        /// <summary>
        /// OnNext closes this window after inserting code, which ends the ShowDialog call in the
        /// constructor.
        /// </summary>
        public readonly Wizard m_window;


        private Visibility m_BackVisibility;
        public Visibility BackVisibility
        {
            get { return m_BackVisibility; }
            set { m_BackVisibility = value; RaisePropertyChanged("BackVisibility"); }
        }

        private Visibility m_NextVisibility;
        public Visibility NextVisibility
        {
            get { return m_NextVisibility; }
            set { m_NextVisibility = value; RaisePropertyChanged("NextVisibility"); }
        }

        /// <summary>
        /// Each transition sets this text: "Paste into the script" on pages whose Next inserts
        /// code, and "Next &gt;" elsewhere.
        /// </summary>
        private string nextText;
        public string NextText
        {
            get { return nextText; }
            set { nextText = value; RaisePropertyChanged("NextText"); }
        }

        /// <summary>
        /// Order matters here. The spy page is hooked before the window exists, and the window is
        /// built with this view model before the first page is selected. ShowDialog comes last
        /// because it blocks, so the constructor returns only after the wizard window is closed.
        /// </summary>
        internal WizardViewModel(Workspace workspace)
        {
            m_workspace = workspace;

            SelectTextOutput = new SelectTextOutputViewModel();
            SelectTableOutput = new SelectTableOutputViewModel();
            SelectSource = new SelectSourceViewModel();
            // Lets a capture that sets WindowName re-enable Next.
            SelectSource.PropertyChanged += SelectSource_PropertyChanged;
            SaveAsExcel = new SaveAsExcelViewModel();
            FilterText = new FilterTextViewModel();
            FilterTable = new FilterTableViewModel();
            ChangeSource = new ChangeSourceViewModel();
            SaveAsArray = new SaveAsArrayViewModel();

            NextText = "Next >";

            m_window = new Wizard(this);
            // Every close, whether after pasting or by the user, goes through this handler, so the
            // spy is always detached and its resources freed.
            m_window.Closing += M_window_Closing;

            CurrentViewModel = SelectSource;
            BackVisibility = Visibility.Collapsed;

            m_window.ShowDialog();
        }

        private void SelectSource_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only WindowName feeds CanNext on the first page, so other property changes are
            // ignored.
            if(e.PropertyName.Equals(nameof(SelectSource.WindowName)))
                NextCommand.RaiseCanExecuteChanged();
        }

        private void M_window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SelectSource.UnsubscribeFromSpy();
        }

        /// <summary>
        /// OnNext, OnBack and CanNext all branch on the runtime type of this value, so each page
        /// type stands for exactly one step.
        /// </summary>
        private Base.ViewModelBase _currentViewModel;
        public Base.ViewModelBase CurrentViewModel
        {
            get { return _currentViewModel; }
            set { _currentViewModel = value; RaisePropertyChanged("CurrentViewModel"); }
        }

        public IEnhancedCommand NextCommand
        {
            get { return CommandFactory.GetCommand(OnNext, CanNext); }
        }

        /// <summary>
        /// On the first page Next waits for a capture, seen as a non-empty WindowName. Every other
        /// listed page allows Next, and any other value disables it.
        /// </summary>
        private bool CanNext(object p)
        {
            if (CurrentViewModel is SelectSourceViewModel)
            {
                if (!string.IsNullOrEmpty(SelectSource.WindowName))
                    return true;
            }
            else if (CurrentViewModel is FilterTextViewModel ||
                CurrentViewModel is SelectTextOutputViewModel ||
                CurrentViewModel is ChangeSourceViewModel ||
                CurrentViewModel is FilterTableViewModel ||
                CurrentViewModel is SelectTableOutputViewModel ||
                CurrentViewModel is SaveAsArrayViewModel ||
                CurrentViewModel is SaveAsExcelViewModel)
                return true;
            return false;
        }

        /// <summary>
        /// An exact, case-sensitive match on the spied tag name; a table or a single cell sends the
        /// HTML path to the table pages.
        /// </summary>
        private bool isTable(string html)
        {
            return html.Equals("TABLE") || html.Equals("TD");
        }

        /// <summary>
        /// Shifts an A1-style cell by offset columns when increaseColumn is set, or else by offset
        /// rows. The column letters are read as a base-26 number with no zero digit and written
        /// back the same way.
        /// </summary>
        private string nextExcelCell(string cell, bool increaseColumn, int offset = 1)
        {
            Regex regex = new Regex("([A-Z]+)(\\d+)");
            var match = regex.Match(cell.ToUpper()); // a cell typed in lower case, as Excel takes it
            string col = match.Groups[1].Value;
            string row = match.Groups[2].Value;
            if (increaseColumn)
            {
                int n = col.Aggregate(0, (sum, c) => sum * 26 + c - 'A' + 1) + offset; // A = 1, Z = 26, AA = 27
                // Example: "Z1" moved one column gives n = 27. The first pass writes 'A', since
                // (27-1)%26 = 0, and sets n to 1; the second pass writes another 'A' and ends,
                // giving "AA1".
                for (col = ""; n > 0; n = (n - 1) / 26)
                    col = (char)('A' + (n - 1) % 26) + col;
            }
            else
            {
                // Example: "B3" moved two rows gives "B5". Only the row text is parsed here, so
                // the cell must contain digits.
                int i = int.Parse(row);
                i += offset;
                row = i.ToString();
            }
            return col + row;
        }

        /// <summary>
        /// Advances one step based on the current page; the last step of each path inserts
        /// generated script text and closes the window.
        /// </summary>
        private void OnNext(object parameter)
        {
			if (CurrentViewModel is SelectSourceViewModel)
            {
                // Win32 and UIA captures are plain text and go straight to text filtering.
                if (SelectSource.CapturedEventType != EventType.Html)
                {
                    FilterText.CapturedData = SelectSource.CapturedData;
                    CurrentViewModel = FilterText;
                }
                else if(SelectSource.CapturedEventType == EventType.Html)
                {
                    // For HTML, the change-source page shows either the table or the text. The
                    // descriptor and raw spy info go with it so that its change-content command
                    // can work.
                    if(isTable(SelectSource.Tag))
                    {
                        ChangeSource.HtmlTable = SelectSource.HtmlTable;
                        ChangeSource.TableVisible = Visibility.Visible;
                        ChangeSource.TextVisible = Visibility.Collapsed;
                    }
                    else
                    {
                        ChangeSource.TableVisible = Visibility.Collapsed;
                        // Only the text branch copies CapturedData; the table branch passes the
                        // table instead.
                        ChangeSource.CapturedData = SelectSource.CapturedData;
                        ChangeSource.TextVisible = Visibility.Visible;
                    }
                    ChangeSource.HtmlDescriptor = SelectSource.HtmlDescriptor;
                    ChangeSource.SpyInfo = SelectSource.HtmlSpyInfoNative;
                    CurrentViewModel = ChangeSource;
                }
                // From here on, Back can return to the first page.
                BackVisibility = Visibility.Visible;

            }
            else if (CurrentViewModel is FilterTextViewModel)
            {
                // Non-HTML text moves on to the output page with the text already filtered. HTML
                // text that is not a table ends the wizard here with a UsePage line and a
                // CaptureHTML call.
                if(SelectSource.CapturedEventType != EventType.Html)
                {
                    NextText = "Paste into the script";
                    SelectTextOutput.ExtractedData = FilterText.FilterCapturedData();
                    CurrentViewModel = SelectTextOutput;
                }
                else if(!isTable(SelectSource.Tag))
                {
                    string code = $"UsePage(\"{SyntaxTools.EscapeQuotes(SelectSource.PageTitle)}\")\n";
                    // The descriptor is taken from ChangeSource, since the change-content dialog
                    // may have replaced the one captured by the spy.
                    code += $"\tret = CaptureHTML({ChangeSource.HtmlDescriptor},captured_string$)\n";
                    m_workspace.ActiveDocument?.InsertText(code);
                    m_window.Close();
                }
            }
            else if(CurrentViewModel is SelectTextOutputViewModel)
            {
                // The capture line always comes first, and the clipboard option wins over the
                // variable option. With neither option set, only this line is inserted.
                string code = $"captured_string$ = Capture$({SelectSource.WindowName},1,1)\n";
                if (SelectTextOutput.CopyToClipboard)
                {
                    code += $"SetClipboard(captured_string$)\n";
                }
                else if (SelectTextOutput.CopyToVariable)
                {
                    string var = SelectTextOutput.VariableName;
                    // Example: "result" becomes "result$", while "result_capture$" stays as it is.
                    if(!var.EndsWith("$"))
                        var += "$";
                    // With no filtering, the capture goes straight into the variable and replaces
                    // the captured_string$ line. Otherwise ExtractBetween$ is called with the
                    // markers, where an empty marker is written as "", and with included or
                    // excluded for each marker.
                    if (FilterText.Beginning && FilterText.End)
                        code = $"{var} = Capture$({SelectSource.WindowName},1,1)\n";
                    else
                    {
                        string inputArgument1 = string.IsNullOrEmpty(FilterText.First) ? "\"\"" : $"\"{SyntaxTools.EscapeQuotes(FilterText.First)}\"";
                        string inputArgument2 = string.IsNullOrEmpty(FilterText.Last) ? "\"\"" : $"\"{SyntaxTools.EscapeQuotes(FilterText.Last)}\"";
                        string argument3 = FilterText.IncludingStart ? "included" : "excluded";
                        string argument4 = FilterText.IncludingEnd ? "included" : "excluded";
                        code += $"{var} = ExtractBetween$(captured_string$, {inputArgument1}, {argument3}, {inputArgument2}, {argument4})\n";
                    }
                }
                m_workspace.ActiveDocument?.InsertText(code);
                m_window.Close();
            }
            else if(CurrentViewModel is ChangeSourceViewModel)
            {
                if (isTable(SelectSource.Tag))
                {
                    // Both properties get the same table list.
                    FilterTable.HtmlTable = ChangeSource.HtmlTable;
                    FilterTable.HtmlTableExtracted = ChangeSource.HtmlTable;
                    CurrentViewModel = FilterTable;
                }
                else
                {
                    NextText = "Paste into the script";
                    FilterText.CapturedData = ChangeSource.CapturedData;
                    CurrentViewModel = FilterText;
                }
            }
            else if(CurrentViewModel is FilterTableViewModel)
            {
                SelectTableOutput.HtmlTableExtracted = FilterTable.HtmlTableExtracted;
                // Without a selection, every row and every column is taken. The column count comes
                // from the first row, so in that case the table must have at least one row.
                if (FilterTable.SelectedRows == null)
                {
                    FilterTable.SelectedRows = new List<int>();
                    for (int i = 0; i < FilterTable.HtmlTableExtracted.Count; i++)
                        FilterTable.SelectedRows.Add(i);
                }
                if (FilterTable.SelectedColumns == null)
                {
                    FilterTable.SelectedColumns = new List<int>();
                    for (int i = 0; i < FilterTable.HtmlTableExtracted[0].Count; i++)
                        FilterTable.SelectedColumns.Add(i);
                }
                CurrentViewModel = SelectTableOutput;
            }
            else if(CurrentViewModel is SelectTableOutputViewModel)
            {
                // Both targets show "Paste into the script", since Next on either save page
                // inserts the code.
                if(SelectTableOutput.CopyToExcel)
                {
                    NextText = "Paste into the script";
                    CurrentViewModel = SaveAsExcel;
                }
                else
                {
                    NextText = "Paste into the script";
                    CurrentViewModel = SaveAsArray;
                }
            }
            else if(CurrentViewModel is SaveAsArrayViewModel)
            {
                // An empty table or a missing active document leaves the window open and inserts
                // nothing.
                if(FilterTable.HtmlTableExtracted.Count > 0)
                {
                    if (m_workspace.ActiveDocument == null)
                        return;
                    string code = $"UsePage(\"{SyntaxTools.EscapeQuotes(SelectSource.PageTitle)}\")\n";
                    string range = "";
                    List<string> captureTableHTMLArrays = new List<string>();
                    // The table is read in as few arrays as possible: one CaptureTableHTML per
                    // selected row when rows do not outnumber columns, and otherwise one per
                    // selected column. Example: rows {0, 2} and columns {1, 2, 3} give the 1-based
                    // ranges R1C2:R1C4 and R3C2:R3C4.
                    if (FilterTable.SelectedRows.Count <= FilterTable.SelectedColumns.Count)
                    {
                        foreach (var row in FilterTable.SelectedRows)
                        {
                            // The range runs from the first to the last entry of the selection
                            // list, so it covers every column between them.
                            int start = FilterTable.SelectedColumns.First() + 1;
                            int end = FilterTable.SelectedColumns.Last() + 1;
                            range = $"R{row + 1}C{start}:R{row + 1}C{end}";
                            // Post-increment gives this array the current index and advances the
                            // document's counter for the next one.
                            int nextIndex = m_workspace.ActiveDocument.NextArrayIndex++;
                            code += $"\tret = CaptureTableHTML({ChangeSource.HtmlDescriptor},\"{range}\", tabcell_{nextIndex}$())\n";
                            captureTableHTMLArrays.Add($"tabcell_{nextIndex}$");
                        }
                    }
                    else
                    {
                        foreach (var col in FilterTable.SelectedColumns)
                        {
                            int start = FilterTable.SelectedRows.First() + 1;
                            int end = FilterTable.SelectedRows.Last() + 1;
                            range = $"R{start}C{col + 1}:R{end}C{col + 1}";
                            int nextIndex = m_workspace.ActiveDocument.NextArrayIndex++;
                            code += $"\tret = CaptureTableHTML({ChangeSource.HtmlDescriptor},\"{range}\", tabcell_{nextIndex}$())\n";
                            captureTableHTMLArrays.Add($"tabcell_{nextIndex}$");
                        }
                    }
                    // The capture code goes in first. Each array then gets a Dim of 100 elements
                    // through the InsertText overload taking 0, and the caret is moved to the end
                    // afterwards.
                    m_workspace.ActiveDocument.InsertText(code);
                    foreach (string varName in captureTableHTMLArrays)
                    {
                        m_workspace.ActiveDocument.InsertText($"Dim {varName}(100)\n", 0);
                    }
                    m_workspace.ActiveDocument.MoveCaretToEnd();

                    m_window.Close();
                }
            }
            else if(CurrentViewModel is SaveAsExcelViewModel)
            {
                // Without a chosen workbook, Next does nothing. A blank sheet or cell falls back
                // to Sheet1 or A1.
                if (string.IsNullOrEmpty(SaveAsExcel.SelectedExcel))
                    return;
                string sheetName = SaveAsExcel.SheetName;
                if (string.IsNullOrEmpty(sheetName))
                    sheetName = "Sheet1";
                string cell = SaveAsExcel.Cell;
                if (string.IsNullOrEmpty(cell))
                    cell = "A1";

                if (FilterTable.HtmlTableExtracted.Count > 0)
                {
                    if (m_workspace.ActiveDocument == null)
                        return;
                    string code = $"UsePage(\"{SyntaxTools.EscapeQuotes(SelectSource.PageTitle)}\")\n";
                    string range = "";
                    List<string> captureTableHTMLArrays = new List<string>();
                    if (FilterTable.SelectedRows.Count <= FilterTable.SelectedColumns.Count)
                    {
                        // Each captured row is written one Excel row below the previous one,
                        // starting at the chosen cell and spanning as many columns as were
                        // selected. Example: cell "B2" with three selected columns writes B2:D2,
                        // then B3:D3.
                        int writeRow = 0;
                        foreach (var row in FilterTable.SelectedRows)
                        {
                            int start = FilterTable.SelectedColumns.First() + 1;
                            int end = FilterTable.SelectedColumns.Last() + 1;
                            range = $"R{row + 1}C{start}:R{row + 1}C{end}";
                            int nextIndex = m_workspace.ActiveDocument.NextArrayIndex++;
                            code += $"\tret = CaptureTableHTML({ChangeSource.HtmlDescriptor},\"{range}\", tabcell_{nextIndex}$())\n";
                            string writecell = nextExcelCell(cell, false, writeRow);
                            string writeEnd = nextExcelCell(writecell, true, FilterTable.SelectedColumns.Count - 1);
                            code += $"\tret = WriteExcel(\"{SaveAsExcel.SelectedExcel}\",\"{sheetName}!{writecell}:{writeEnd}\", tabcell_{nextIndex}$())\n";
                            captureTableHTMLArrays.Add($"tabcell_{nextIndex}$");
                            writeRow++;
                        }
                    }
                    else
                    {
                        // Each captured column is written one Excel column to the right of the
                        // previous one, spanning as many rows as were selected. Example: cell "B2"
                        // with two selected rows writes B2:B3, then C2:C3.
                        int writeColumn = 0;
                        foreach (var col in FilterTable.SelectedColumns)
                        {
                            int start = FilterTable.SelectedRows.First() + 1;
                            int end = FilterTable.SelectedRows.Last() + 1;
                            range = $"R{start}C{col + 1}:R{end}C{col + 1}";
                            int nextIndex = m_workspace.ActiveDocument.NextArrayIndex++;
                            code += $"\tret = CaptureTableHTML({ChangeSource.HtmlDescriptor},\"{range}\", tabcell_{nextIndex}$())\n";
                            string writecell = nextExcelCell(cell, true, writeColumn);
                            string writeEnd = nextExcelCell(writecell, false, FilterTable.SelectedRows.Count - 1);
                            code += $"\tret = WriteExcel(\"{SaveAsExcel.SelectedExcel}\",\"{sheetName}!{writecell}:{writeEnd}\", tabcell_{nextIndex}$())\n";
                            captureTableHTMLArrays.Add($"tabcell_{nextIndex}$");
                            writeColumn++;
                        }
                    }
                    m_workspace.ActiveDocument.InsertText(code);
                    foreach (string varName in captureTableHTMLArrays)
                    {
                        m_workspace.ActiveDocument.InsertText($"Dim {varName}(100)\n", 0);
                    }
                    m_workspace.ActiveDocument.MoveCaretToEnd();

                    m_window.Close();
                }
            }
        }

        public ICommand BackCommand
        {
            get { return CommandFactory.GetCommand(OnBack, CanBack); }
        }

        /// <summary>
        /// Steps back along the path Next took. On the first page no branch matches and nothing
        /// happens.
        /// </summary>
        private void OnBack(object p)
        {
            if(CurrentViewModel is SelectTextOutputViewModel)
            {
                NextText = "Next >";
                CurrentViewModel = FilterText;
            }
            else if(CurrentViewModel is FilterTextViewModel)
            {
                // HTML text came through the change-source page; other captures came straight from
                // the first page, where Back is hidden again.
                if (SelectSource.CapturedEventType == EventType.Html)
                {
                    NextText = "Next >";
                    CurrentViewModel = ChangeSource;
                }
                else
                {
                    BackVisibility = Visibility.Collapsed;
                    CurrentViewModel = SelectSource;
                }
            }
            else if(CurrentViewModel is ChangeSourceViewModel)
            {
                BackVisibility = Visibility.Collapsed;
                CurrentViewModel =  SelectSource;
            }
            else if(CurrentViewModel is SaveAsArrayViewModel || CurrentViewModel is SaveAsExcelViewModel)
            {
                NextText = "Next >";
                CurrentViewModel = SelectTableOutput;
            }
            else if(CurrentViewModel is SelectTableOutputViewModel)
            {
                CurrentViewModel = FilterTable;
            }
            else if(CurrentViewModel is FilterTableViewModel)
            {
                // FilterTable is reached only on the HTML table path, so Back returns to the
                // change-source page.
                CurrentViewModel = ChangeSource;
            }
        }

        /// <summary>
        /// Back is never disabled; only its visibility keeps it off the first page.
        /// </summary>
        private bool CanBack(object p)
        {
            return true;
        }
    }
}
