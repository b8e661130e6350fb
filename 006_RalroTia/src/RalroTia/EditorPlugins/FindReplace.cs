/*
 * Keeps a single find/replace dialog alive across calls and retargets it to whichever editor asked
 * last. It also builds the Regex the dialog searches with from the dialog's options.
 */
using System.Text.RegularExpressions;
using System.Windows;
using ICSharpCode.AvalonEdit;

namespace RalroTia.EditorPlugins
{
    /// <summary>
    /// The find/replace dialog of the editor: one dialog, shown for the editor it was last asked for
    /// </summary>
    public static class FindReplace
    {
        private static FindReplaceDialog s_dialog;

        public static void Show(TextEditor editor, bool findOnly)
        {
            if (s_dialog == null)
            {
                s_dialog = new FindReplaceDialog();
                // Clearing the field when the dialog closes makes the next Show create a new one,
                // since a closed WPF window cannot be shown again.
                s_dialog.Closed += (sender, e) => s_dialog = null;
                // Owner is set only at creation, so the dialog stays owned by the first editor's
                // window even after it is retargeted.
                s_dialog.Owner = Window.GetWindow(editor);
            }

            s_dialog.Editor = editor;
            s_dialog.ShowReplace = !findOnly;
            string selected = editor.SelectedText;
            // Only a non-empty single-line selection seeds the search box; otherwise the previous
            // search text stays.
            if (!string.IsNullOrEmpty(selected) && !selected.Contains("\n"))
            {
                s_dialog.TextToFind = selected;
            }
            s_dialog.Show();
            s_dialog.Activate();
        }

        /// <summary>
        /// The pattern that finds <code>textToFind</code> with the dialog's options
        /// </summary>
        public static Regex GetRegex(string textToFind, bool matchCase, bool wholeWord, bool regularExpression, bool wildcards, bool searchUp)
        {
            // Multiline makes ^ and $ match at each line break rather than only at the ends of the
            // text.
            RegexOptions options = RegexOptions.Multiline;
            if (!matchCase)
            {
                options |= RegexOptions.IgnoreCase;
            }
            if (searchUp)
            {
                options |= RegexOptions.RightToLeft;
            }

            string pattern = textToFind;
            if (!regularExpression)
            {
                pattern = Regex.Escape(textToFind);
                if (wildcards)
                {
                    // Escape turns * into \* and ? into \?, which are then swapped for .* and . so
                    // that "a*b?" becomes "a.*b.".
                    pattern = pattern.Replace("\\*", ".*").Replace("\\?", ".");
                }
            }
            if (wholeWord)
            {
                pattern = "\\b" + pattern + "\\b";
            }
            // An invalid pattern in regular-expression mode makes this constructor throw
            // ArgumentException, which the dialog catches.
            return new Regex(pattern, options);
        }
    }
}
