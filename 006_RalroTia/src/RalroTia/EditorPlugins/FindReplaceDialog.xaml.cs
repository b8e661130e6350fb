/*
 * Code-behind for the find/replace window: it reads the search options from its check boxes,
 * builds the pattern through FindReplace.GetRegex, and searches, selects and replaces in the
 * Editor's text. Find next starts past the current selection, or at its start when searching up,
 * and wraps once to the other end. Replace rewrites the selection only when it is exactly one
 * match, then moves on; Replace All rewrites every non-empty match.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.Document;

namespace RalroTia.EditorPlugins
{
    /// <summary>
    /// Interaction logic for FindReplaceDialog.xaml
    /// </summary>
    public partial class FindReplaceDialog : Window
    {
        public FindReplaceDialog()
        {
            InitializeComponent();
        }

        public TextEditor Editor { get; set; }

        public string TextToFind
        {
            get { return textToFind.Text; }
            set { textToFind.Text = value; }
        }

        public bool ShowReplace
        {
            set
            {
                // Collapsed rather than Hidden, so the replace controls take no space in find-only
                // mode.
                var visibility = value ? Visibility.Visible : Visibility.Collapsed;
                replaceLabel.Visibility = visibility;
                replaceWith.Visibility = visibility;
                replaceButton.Visibility = visibility;
                replaceAllButton.Visibility = visibility;
            }
        }

        private Regex GetRegex()
        {
            try
            {
                return FindReplace.GetRegex(textToFind.Text, matchCase.IsChecked == true, wholeWord.IsChecked == true,
                    regularExpression.IsChecked == true, wildcards.IsChecked == true, searchUp.IsChecked == true);
            }
            catch (ArgumentException exc)
            {
                // A bad pattern is reported to the user and turned into null, which every caller
                // treats as nothing to do.
                MessageBox.Show(this, exc.Message, Title);
                return null;
            }
        }

        private bool FindNext()
        {
            Regex regex = GetRegex();
            // An empty search box finds nothing, even though an empty pattern would match
            // everywhere.
            if (regex == null || Editor == null || textToFind.Text.Length == 0)
            {
                return false;
            }

            string text = Editor.Text;
            // Searching down starts after the selection so the current match is not found again; a
            // RightToLeft regex scans leftwards from start, so the selection start also skips it.
            int start = regex.Options.HasFlag(RegexOptions.RightToLeft) ? Editor.SelectionStart : Editor.SelectionStart + Editor.SelectionLength;
            // Clamped so that a selection offset past the end of the text cannot make Match throw.
            Match match = regex.Match(text, Math.Min(start, text.Length));
            if (!match.Success)
            {
                // wrap around
                match = regex.Match(text, regex.Options.HasFlag(RegexOptions.RightToLeft) ? text.Length : 0);
            }
            if (!match.Success)
            {
                return false;
            }

            // Selecting the match also makes it the starting point for the next FindNext.
            Editor.Select(match.Index, match.Length);
            DocumentLine line = Editor.Document.GetLineByOffset(match.Index);
            // ScrollTo takes a 1-based column, hence the offset within the line plus one.
            Editor.ScrollTo(line.LineNumber, match.Index - line.Offset + 1);
            return true;
        }

        private string ReplacementOf(Match match)
        {
            // Only in regular-expression mode are substitutions such as $1 expanded through
            // Match.Result; otherwise the replacement text is inserted literally.
            return regularExpression.IsChecked == true ? match.Result(replaceWith.Text) : replaceWith.Text;
        }

        private void FindNext_Click(object sender, RoutedEventArgs e)
        {
            if (!FindNext())
            {
                // A beep is the only feedback when nothing matches.
                System.Media.SystemSounds.Beep.Play();
            }
        }

        private void Replace_Click(object sender, RoutedEventArgs e)
        {
            Regex regex = GetRegex();
            if (regex == null || Editor == null)
            {
                return;
            }

            Match match = regex.Match(Editor.SelectedText);
            // Rewrites only when the whole selection is one match starting at its first character,
            // so a selection that merely contains the text is left alone.
            if (Editor.SelectionLength > 0 && match.Success && match.Index == 0 && match.Length == Editor.SelectionLength)
            {
                Editor.Document.Replace(Editor.SelectionStart, Editor.SelectionLength, ReplacementOf(match));
            }
            // Either way, the next match is selected afterwards.
            FindNext();
        }

        private void ReplaceAll_Click(object sender, RoutedEventArgs e)
        {
            Regex regex = GetRegex();
            if (regex == null || Editor == null || textToFind.Text.Length == 0)
            {
                return;
            }

            // replace from the end so that the offsets of the matches before stay valid
            foreach (Match match in regex.Matches(Editor.Text).Cast<Match>().Where(m => m.Length > 0).OrderByDescending(m => m.Index).ToList())
            {
                // ReplacementOf works on matches taken from the unmodified text, so any groups it
                // expands come from the text as it was before any replacement.
                Editor.Document.Replace(match.Index, match.Length, ReplacementOf(match));
            }
        }
    }
}
