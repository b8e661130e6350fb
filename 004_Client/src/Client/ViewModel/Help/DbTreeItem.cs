/*
 * Represents one node of the help tree: a page key used to look up HTML, a display title, child
 * nodes and a selection flag that notifies bindings. FindItem walks the generated TreeViewItem
 * containers to find the one for a data item. LoadHtmlFromDbData reads the Html column of the
 * Pages row whose Name equals the page key from the client SQLite database. It returns an empty
 * string when no row matches or a database error is reported.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Data.SQLite;
using System.Windows;
using System;
using TaskToolNet;

namespace Client.ViewModel.Help
{
    public class DbTreeItem: ViewModelBase
    {
        #region Private fields

        private bool _isSelected;
        private string _pageKey;

        #endregion

        public DbTreeItem(string pageKey, string title)
        {
            _pageKey = pageKey;
            Title = title;
            Items = new List<DbTreeItem>();
        }

        public IList<DbTreeItem> Items { get; set; }

        /// <summary>
        /// Setting this from code, as OpenHelpPage does, raises the change so a bound tree view
        /// selects the node.
        /// </summary>
        public bool IsSelected
        {
            
            get
            {
                return this._isSelected;
            }
            set 
            {
                this._isSelected = value;
                RaisePropertyChanged("IsSelected");
            }
        }

        public TreeView DbTree { get; set; }
        public string Title { get; private set; }

        /// <summary>
        /// Checks the direct container first, then recurses depth-first into each child whose
        /// container exists. Items whose containers have not been generated, such as those under a
        /// collapsed node, are not searched, and null is returned when nothing matches.
        /// </summary>
        public static TreeViewItem FindItem(ItemsControl ic, object o)
        {
            var thisItem = ic.ItemContainerGenerator.ContainerFromItem(o) as TreeViewItem;
            if (thisItem != null) return thisItem;

            foreach (var i in ic.Items)
            {
                var item = ic.ItemContainerGenerator.ContainerFromItem(i) as TreeViewItem;
                if (item != null)
                {
                    thisItem = FindItem(item, o);
                    if (thisItem != null) return thisItem;
                }
            }
            return null;
        }

        public string LoadHtmlFromDbData()
        {

            using (SQLiteConnection c = new SQLiteConnection("Data Source = " + FileLocations.GetClientDbPath()))
            {
                c.Open();
                string query = "SELECT * FROM Pages WHERE Name=@name";
                try
                {
                    using (SQLiteCommand cmd = new SQLiteCommand(query, c))
                    {
                        // The key is passed as a parameter rather than joined into the query text,
                        // so every character in it is matched literally.
                        cmd.Parameters.AddWithValue("@name", _pageKey);
                        using (SQLiteDataReader r = cmd.ExecuteReader())
                        {
                            // Read moves to the first row, and HasRows tells whether any page
                            // matched. With no match, control falls through to the empty string at
                            // the end.
                            r.Read();
                            if (r.HasRows)
                            {
                                return r["Html"].ToString();
                            }
                        }
                    }
                    c.Close();
                }
                catch (SQLiteException ex)
                {
                    MessageBox.Show(ex.Message, $"Exception while retrieving the info for '{_pageKey}' : {ex}");
                }
            }
            // No luck
            return string.Empty;
        }
    }
}
