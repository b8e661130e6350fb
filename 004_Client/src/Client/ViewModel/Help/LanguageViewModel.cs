using System;
using System.Collections.Generic;
using Client.Logging;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Controls;
using System.Windows;

namespace Client.ViewModel.Help
{
    /// <summary>
    /// Builds the help tree from the client database: one header per Groups row, plus a Misc header
    /// for pages no group lists.
    /// </summary>
    class LanguageViewModel : ViewModelBase
    {

        /// <summary>
        /// Static, so it is shared by every instance. A later instance reuses the DbTreeItem
        /// objects already registered for a page name.
        /// </summary>
        public static Dictionary<string, DbTreeItem> Pages = new Dictionary<string, DbTreeItem>(StringComparer.OrdinalIgnoreCase); // This is the map between the file name and the DBItem for that file

        // This is the images that are associated with the 4-Items, stored in the database
        public static Dictionary<string, Byte[]> Images = new Dictionary<string, byte[]>();   

        public IList<DbTreeItem> Functions { get; set; }


        public LanguageViewModel()
        {
            Functions = new List<DbTreeItem>();
            generateObjectsFromDatabase();
            // Sorting runs after building, so every header, Misc included, is ordered by title.
            // Items under each header keep database order.
            Functions = Functions.OrderBy(o => o.Title).ToList();
        }

        // Given a hyperlink, find the corresponding TreeItem
        public static DbTreeItem FindTreeItemFromHyperlink(string hyperlink)
        {
            var lchyperlink = hyperlink.ToLower();
            
            if (Pages.TryGetValue(lchyperlink, out var result))
            {
                return result;
            }
            Log.ClientLogger.Info($"Could not find '{lchyperlink}' in the dictionary");
            return null;
        }

        /// <summary>
        /// Unknown pages are only logged. A known page is selected, so a tree bound to IsSelected
        /// shows it.
        /// </summary>
        public static void OpenHelpPage(string htmlPage)
        {
            var helpItem = FindTreeItemFromHyperlink(htmlPage);
            if (helpItem == null) return;
            helpItem.IsSelected = true;
        }

        // Build all the objects that map the html pages to each of the menu items.
        private void generateObjectsFromDatabase()
        {
            using (SQLiteConnection c = new SQLiteConnection("Data Source = " + TaskToolNet.FileLocations.GetClientDbPath()))
            {
                c.Open();
                try
                {
                    // Get the list of Titles and Names
                    Dictionary<string, string> TitleAndNames = new Dictionary<string, string>();
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM Pages", c))
                        {
                            using (SQLiteDataReader r = cmd.ExecuteReader())
                            {
                                while (r.Read())
                                {
                                    // Keyed by title, so when two rows share a title the later
                                    // row's name wins.
                                    TitleAndNames[r["Title"] as string] = r["Name"] as string;
                                }
                            }
                        }
                    }

                    // Then iterate through the groups, record the list of Names under each group header
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM Groups", c))
                    {
                        using (SQLiteDataReader r = cmd.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                var GroupTitle = r["GroupName"].ToString();
                                // No trimming is done. For example, "A, B" gives "A" and " B", and
                                // " B" will not match a title unless the title itself starts with
                                // a space.
                                var TitleNames = r["Functions"].ToString().Split(',').ToList();

                                DbTreeItem HeaderItem = new DbTreeItem(GroupTitle, GroupTitle);

                                // Enumerate the list of title names
                                foreach (var TitleName in TitleNames)
                                {
                                    // Titles that have no Pages row are dropped without notice.
                                    if (TitleAndNames.TryGetValue(TitleName, out var PageName))
                                    {
                                        // A page listed under several groups gets one DbTreeItem
                                        // object, and that same object is added to each of those
                                        // headers.
                                        if (Pages.ContainsKey(PageName))
                                        {
                                            // Page already known, reuse its object
                                            HeaderItem.Items.Add(Pages[PageName]);
                                        }
                                        else
                                        {
                                            // find the page entry, construct the object
                                            DbTreeItem dbti = new DbTreeItem(PageName, TitleName);
                                            HeaderItem.Items.Add(dbti);
                                            Pages.Add(PageName, dbti);
                                        }
                                    }
                                }
                                Functions.Add(HeaderItem);
                            }
                        }
                    }

                    // If any of the names haven't been used yet, then add them to the outer list using the title as the key
                    DbTreeItem MiscItem = new DbTreeItem("misc", "Misc");
                    // Misc is added even when every page belongs to a group, so it can be an empty
                    // header.
                    Functions.Add(MiscItem);

                    // Now add all the names that aren't already in use
                    foreach (var TitleAndName in TitleAndNames)
                    {
                        var function = TitleAndName.Key;
                        var page = TitleAndName.Value;
                        // Pages is filled while the groups are read, so only pages that no group
                        // mentions land under Misc.
                        if (!Pages.ContainsKey(page))
                        {
                            // New page
                            DbTreeItem dbti2 = new DbTreeItem(page, function);
                            MiscItem.Items.Add(dbti2);
                            Pages.Add(page, dbti2);
                        }
                    }
                    c.Close();
                }
                catch (SQLiteException ex)
                {
                    // On a database error the tree keeps whatever had been built before the
                    // failure.
                    Console.WriteLine(ex.Message);
                    ShowDatabaseError(ex.Message);
                    c.Close();
                }
            }
        }

        // Apart from generateObjectsFromDatabase, so that building the tree loads no WPF assembly unless a box is shown
        private static void ShowDatabaseError(string message)
        {
            MessageBox.Show(message, "Exception while reading the help database");
        }
        }
}
