/*
 * Previews and generates a text extraction that takes the part of a string between an optional
 * start marker and an optional end marker. It can then keep a left or right slice of a given
 * length and trim the result. FilterCapturedData applies these rules to SourceString for the
 * preview. OnPaste emits the matching script, which reads the clipboard into initial$, calls
 * ExtractBetween$ and appends Left$/Right$ and Trim$ lines. Beginning and End mean "no marker",
 * which the script encodes as an empty marker string.
 */
using System;
using System.Windows;
using System.Windows.Input;

using RalroTia.Command;
using RalroTia.View.Dialogs.Wizards;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.Tools;

namespace RalroTia.ViewModel.Dialogs.Wizards
{
    public class ExtractBetween : ViewModelBase
    {
        private Workspace theWorkspace = null;

        private RalroTia.View.Dialogs.Wizards.ExtractBetween_W m_window = null;

        private string sourceString;
        private bool inclStart;
        private bool inclEnd;
        private bool beginning;
        private bool end;
        private string result;

        private string varName;



        /// <summary>
        /// Defaults are set after the window is built and before ShowDialog, which blocks until the
        /// window closes.
        /// </summary>
        internal ExtractBetween(Workspace theWorkspace)
        {
            this.theWorkspace = theWorkspace;

            m_window = new RalroTia.View.Dialogs.Wizards.ExtractBetween_W(this);

            Beginning = true;
            End = true;
            IncludingStart = true;
            IncludingEnd = true;
            VariableName = "res$";

            m_window.ShowDialog();
        }

        public string SourceString
        {
            get
            {
                return sourceString;
            }
            set
            {
                sourceString = value;
                RaisePropertyChanged("SourceString");
            }
        }

        public bool IncludingStart
        {
            get
            {
                return inclStart;
            }
            set
            {
                inclStart = value;
                RaisePropertyChanged("IncludingStart");
            }
        }

        public bool IncludingEnd
        {
            get
            {
                return inclEnd;
            }
            set
            {
                inclEnd = value;
                RaisePropertyChanged("IncludingEnd");
            }
        }

        public bool Beginning
        {
            get
            {
                return beginning;
            }
            set
            {
                beginning = value;
                RaisePropertyChanged("Beginning");
            }
        }

        public bool End
        {
            get
            {
                return end;
            }
            set
            {
                end = value;
                RaisePropertyChanged("End");
            }
        }

        public string First { get; set; }

        public string Last { get; set; }

        public string Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
                RaisePropertyChanged("Result");
            }
        }

        public bool Slice { get; set; }

        public bool Left { get; set; }

        public string Count { get; set; }

        public bool Trim { get; set; }

        public string VariableName
        {
            get
            {
                return varName;
            }
            set
            {
                varName = value;
                RaisePropertyChanged("VariableName");
            }
        }

        public IEnhancedCommand PasteFromClipboardCommand
        {
            get { return CommandFactory.GetCommand(OnPasteFromClipboardCommand, null); }
        }
        /// <summary>
        /// Only fills the preview source; the generated script reads the clipboard itself when it
        /// runs.
        /// </summary>
        private void OnPasteFromClipboardCommand(object parameter)
        {
            SourceString = Clipboard.GetText();
        }

        public ICommand ShowExtractedDataCommand
        {
            get { return CommandFactory.GetCommand(OnShowExtractedData, null); }
        }

        private void OnShowExtractedData(object parameter)
        {
            Result = FilterCapturedData();
        }



        /// <summary>
        /// Example: "abc[xyz]def" with First "[" and Last "]", both markers active and both
        /// excluded: "[" is at 3, so start is 4 and the search for "]" begins at 4, finds 7, and
        /// the result is "xyz". With IncludingEnd, end becomes 8 and the result is "xyz]". A marker
        /// that is not found leaves that side at the string's edge.
        /// </summary>
        public string FilterCapturedData()
        {
            int start = 0;
            int searchFrom = 0; // the end is looked for after the start string
            int end;
            int ind;

            if (String.IsNullOrEmpty(sourceString))
                return "";

            // Determine the start point;
            if (!Beginning)
            {
                if (!String.IsNullOrEmpty(First))
                {
                    ind = sourceString.IndexOf(First);
                    if (ind > -1)
                    {
                        start = ind;
                        searchFrom = ind + First.Length;
                        // Skip this string if it shouldn't be included
                        if (!IncludingStart)
                            start += First.Length;
                    }
                }
            }

            // Determine the end point
            end = sourceString.Length;
            if (!End)
            {
                if (!String.IsNullOrEmpty(Last))
                {
                    // Searching after the start marker keeps end at or beyond start whenever the
                    // start marker was found.
                    ind = sourceString.IndexOf(Last, searchFrom);
                    if (ind > -1)
                    {
                        end = ind;
                        // Take this string in if it should be included
                        if (IncludingEnd)
                            end += Last.Length;
                    }
                }
            }

            // Equal positions, such as excluded markers that touch, give an empty result.
            if (start >= end)
                return "";

            var res = sourceString.Substring(start, end - start);

            // Count must parse as an int no larger than the extracted length, or the preview is
            // empty. From "xyz", a Count of 2 keeps "xy" with Left and "yz" otherwise.
            if (Slice)
            {
                int count;
                try
                {
                    count = Int32.Parse(Count);
                }
                catch (Exception)
                {
                    return "";
                }
                if (count > res.Length)
                    return "";
                if (Left)
                    res = res.Substring(0, count);
                else
                    res = res.Substring(res.Length - count, count);
            }

            if (Trim)
            {
                res = res.Trim();
            }

            return res;
        }



        public IEnhancedCommand PasteCommand
        {
            get { return CommandFactory.GetCommand(OnPaste, theWorkspace.NonNullActiveDocument); }
        }
        /// <summary>
        /// Markers are quote-escaped, but VariableName and Count are inserted as typed.
        /// </summary>
        private void OnPaste(object parameter)
        {
            String genScript = "initial$ = GetClipboard$()\n";
            genScript += VariableName + "=ExtractBetween$(initial$,\"" +
                SyntaxTools.EscapeQuotes(getStart()) + "\"," + getIncluded(IncludingStart) + ",\"" +
                SyntaxTools.EscapeQuotes(getEnd()) + "\"," + getIncluded(IncludingEnd) + ")\n";

            genScript += getSlice();
            genScript += getTrim();

            theWorkspace.ActiveDocument.InsertText(genScript, -1);
            m_window.Close();
        }

        private string getTrim()
        {
            if (Trim)
                return VariableName+"=Trim$("+VariableName+")\n";
            else
                return "";
        }

        private string getSlice()
        {
            if (Slice)
            {
                if (Left)
                    return VariableName+"=Left$(" + VariableName + "," + Count + ")\n";
                else
                    return VariableName + "=Right$(" + VariableName + "," + Count + ")\n";
            }
            else
                return "";
        }

        /// <summary>
        /// An empty string tells ExtractBetween$ to run to the end of the text; getStart uses the
        /// same convention for the beginning.
        /// </summary>
        private string getEnd()
        {
            if (End)
                return "";
            else
                return Last ?? "";
        }

        private string getIncluded(bool including)
        {
            return including ? "included" : "excluded";
        }

        private string getStart()
        {
            if (Beginning)
                return "";
            else
                return First ?? "";
        }
    }
}
