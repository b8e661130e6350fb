/*
 * Builds one help page for a function. The constructor stores the requested title, creates a page
 * template whose DataContext is this instance, and loads that title's row from the client SQLite
 * database into change-notifying properties. Four of the text fields are parsed so that words in
 * square brackets become hyperlinks. Clicking a link builds a new view model for the linked title
 * and puts its content into the first page's HelpContent, so following a chain of links replaces
 * the root page's content instead of nesting pages.
 */
using System.Data.SQLite;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using RalroTia.Logging;
using RalroTia.View.WT_Functions.Help;
using RalroTia.ViewModel.Base;
using System;

namespace RalroTia.ViewModel.WT_Functions.Help
{
    internal class HelpItemViewModel : ViewModelBase
    {
        #region Controls
        /// <summary>
        /// These static values are shared by every text block that customizeText styles, across all
        /// instances.
        /// </summary>
        private readonly static Thickness commonMargin = new Thickness(5, 0, 5, 10);
        private readonly static SolidColorBrush commonForeground = new SolidColorBrush(Colors.Black);
        #endregion Controls

        #region Fields
        private UserControl helpContent;
        private string m_title;
        private string m_Description;
        private TextBlock m_usage;
        private string m_Syntax;
        private TextBlock m_Parameters;
        private TextBlock m_ReturnValue;
        private TextBlock m_Remarks;
        private string m_Examples;
        #endregion Fields

        /// <summary>
        /// This is the page whose HelpContent link clicks replace. The constructor points it at
        /// this instance, and H_Click overwrites it on each linked page, so a chain of links keeps
        /// targeting the first page.
        /// </summary>
        HelpItemViewModel rootViewModel = null;
        public HelpItemViewModel(string name)
        {
            m_title = name;
            // The m_title field is set before this call because getDbData queries by Title; the
            // whole query and every property fill finish inside createControl.
            HelpContent = createControl();
            // This is assigned after loading, which is enough because rootViewModel is read only
            // in H_Click, when a link is clicked.
            rootViewModel = this;
        }

        private UserControl createControl()
        {
            PageTemplate template = new PageTemplate
            {
                DataContext = this
            };

            getDbData();

            return template;
        }

        private void getDbData()
        {
            string path = TaskToolNet.FileLocations.GetClientDbPath();

            Log.EditorLogger.Info($"HelpItemViewModel.getDbData() using database path '{path}'");

            string DataSource = $"Data Source = {path}";

            // Create a connection to the SQLite database
            using (SQLiteConnection connection = new SQLiteConnection(DataSource))
            {
                // Open sits outside the try block, so an exception while opening is not handled by
                // the SQLiteException catch below and leaves the constructor.
                connection.Open();

                // Query the database for the row with the specified name
                string query = "SELECT * FROM Pages WHERE Title=@title";

                try
                {
                    using (SQLiteCommand command = new SQLiteCommand(query, connection))
                    {
                        // A null Title is sent as an empty string rather than as a null parameter
                        // value.
                        command.Parameters.AddWithValue("@title", Title ?? string.Empty);

                        // Title was stored through its field in the constructor, so its change
                        // notification is raised here instead.
                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            //Update binding page title
                            RaisePropertyChanged("Title");

                            // Read the data from the row with the specified name
                            reader.Read();
                            // Only the first matching row is read. When no row matches, every
                            // property keeps its current value, which is null on a new instance.
                            // Usage, Parameters, ReturnValue and Remarks go through parseDbText,
                            // while Description, Syntax and Examples stay plain strings.
                            if (reader.HasRows)
                            {
                                Description = reader["Description"].ToString();
                                Usage = parseDbText(reader["Usage"].ToString());
                                Syntax = reader["Syntax"].ToString();
                                Parameters = parseDbText(reader["Parameters"].ToString());
                                ReturnValue = parseDbText(reader["ReturnValue"].ToString());
                                Remarks = parseDbText(reader["Remarks"].ToString());
                                Examples = reader["Examples"].ToString();
                            }
                        }
                    }

                    // The using block still disposes the connection after this close, so the
                    // connection is also released when the catch runs.
                    connection.Close();
                }
                catch (SQLiteException ex)
                {
                    Log.EditorLogger.Error($"SQLite exception while retrieving the info for '{Title}',\n{ex.Message}\n{ex.StackTrace}");
                }
            }
        }

        /// <summary>
        /// This click handler is attached to every link that parseDbText creates. Example: clicking
        /// a link whose word is Click builds a HelpItemViewModel titled Click, which queries its
        /// own row, inherits this page's root and hands its content to that root.
        /// </summary>
        private void H_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Hyperlink link)
            {
                HelpItemViewModel content = new HelpItemViewModel(link.TargetName);
                content.rootViewModel = rootViewModel;
                rootViewModel.HelpContent = content.HelpContent;
            }
        }

        /// <summary>
        /// Converts database text into a styled TextBlock in which each [word] becomes a hyperlink
        /// targeting word, followed by a space. Example: "Use [Click] then [ChooseMenu] now" yields
        /// the inlines "Use ", link Click, " ", " then ", link ChooseMenu, " ", " now", so two
        /// spaces end up after each link.
        /// </summary>
        private TextBlock parseDbText(string text)
        {
            TextBlock usage = new TextBlock();
            // Text without any bracket becomes plain Text. Text that starts with a bracket adds an
            // empty first inline.
            int brace = text.IndexOf('[');
            if (brace == -1)
            {
                usage.Text = text;
            }
            else
            {
                //if first brace is not at beginning of string, add beginning of string as Text
                usage.Inlines.Add(text.Substring(0, brace));
                //if text has an ending brace
                int closeBrace;
                bool hasBraces = true;
                while (hasBraces)
                {
                    // Searching from brace + 1 skips the opening bracket itself. An unclosed
                    // bracket, as in "a [b", leaves "[b" as literal text.
                    closeBrace = text.IndexOf(']', brace + 1);
                    if (closeBrace == -1)// if no ending brace, keep the rest as text
                    {
                        usage.Inlines.Add(text.Substring(brace));
                        break;
                    }
                    // Any opening bracket before the closing one stays inside the word, so "[a[b]"
                    // links "a[b", and "[]" gives an empty link.
                    string word = text.Substring(brace + 1, closeBrace - brace - 1);

                    Hyperlink link = new Hyperlink(new Run(word))
                    {
                        TargetName = word
                    };
                    link.Click += H_Click;

                    usage.Inlines.Add(link);

                    usage.Inlines.Add(" ");
                    //check to see if another [ exists, if it does add text, if it doesn't, just add the last block of text and finish
                    brace = text.IndexOf('[', closeBrace + 1);
                    if (brace == -1)
                    {
                        // Trailing text is added only when something follows the last closing
                        // bracket.
                        if (text.Length > closeBrace + 1)
                            usage.Inlines.Add(text.Substring(closeBrace + 1, text.Length - closeBrace - 1));

                        //exit loop
                        hasBraces = false;
                    }
                    else if (brace > closeBrace + 1)
                    {
                        // Adds the plain text between this link and the next bracket. Adjacent
                        // links such as "[a][b]" skip this step, because the next bracket sits
                        // right after the closing one.
                        usage.Inlines.Add(text.Substring(closeBrace + 1, brace - closeBrace - 1));
                    }
                }
            }

            //set properties for returned block
            customizeText(usage);

            return usage;
        }

        /// <summary>
        /// Applies one fixed style to each parsed block. With BlockLineHeight, every line takes
        /// exactly the 25-unit LineHeight, whatever spacing the size-15 font would give.
        /// </summary>
        private void customizeText(TextBlock t)
        {
            t.TextWrapping = TextWrapping.WrapWithOverflow;
            t.TextAlignment = TextAlignment.Justify;
            t.Foreground = commonForeground;
            t.Margin = commonMargin;

            t.LineStackingStrategy = LineStackingStrategy.BlockLineHeight;
            t.LineHeight = 25;
            t.FontSize = 15;
            t.MinWidth = 300;
            t.FontWeight = FontWeights.Light;
            t.FontStretch = FontStretches.ExtraCondensed;
        }

        #region Getters/Setters
        /// <summary>
        /// Setting this property swaps the displayed page; H_Click sets it on the root instance to
        /// navigate.
        /// </summary>
        public UserControl HelpContent
        {
            get { return helpContent; }
            set
            {
                helpContent = value;
                RaisePropertyChanged(nameof(HelpContent));
            }
        }

        public string Title
        {
            get { return m_title; }
            set
            {
                m_title = value;
                RaisePropertyChanged(nameof(Title));
            }
        }

        public string Description
        {
            get { return m_Description; }
            set
            {
                m_Description = value;
                RaisePropertyChanged(nameof(Description));
            }
        }

        public TextBlock Usage
        {
            get { return m_usage; }
            set
            {
                m_usage = value;
                RaisePropertyChanged(nameof(Usage));
            }
        }

        public string Syntax
        {
            get { return m_Syntax; }
            set
            {
                m_Syntax = value;
                RaisePropertyChanged(nameof(Syntax));
            }
        }

        public TextBlock Parameters
        {
            get { return m_Parameters; }
            set
            {
                m_Parameters = value;
                RaisePropertyChanged(nameof(Parameters));
            }
        }

        public TextBlock ReturnValue
        {
            get { return m_ReturnValue; }
            set
            {
                m_ReturnValue = value;
                RaisePropertyChanged(nameof(ReturnValue));
            }
        }

        public TextBlock Remarks
        {
            get { return m_Remarks; }
            set
            {
                m_Remarks = value;
                RaisePropertyChanged(nameof(Remarks));
            }
        }

        public string Examples
        {
            get { return m_Examples; }
            set
            {
                m_Examples = value;
                RaisePropertyChanged(nameof(Examples));
            }
        }
        #endregion Getters/Setters
    }
}
