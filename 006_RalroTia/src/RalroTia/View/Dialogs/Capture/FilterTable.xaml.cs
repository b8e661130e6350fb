/*
 * Turns a cell selection in the table grid into a filtered copy of the table. On each selection
 * change, the handler gathers the distinct selected rows and a sorted list of column positions. It
 * then walks the source rows in order, copies only the chosen columns from each, and hands the
 * result, with its row and column indices, to FilterTableViewModel.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RalroTia.ViewModel.Dialogs.Capture;

namespace RalroTia.View.Dialogs.Capture
{
    /// <summary>
    /// Interaction logic for FilterTable.xaml
    /// </summary>
    public partial class FilterTable : UserControl
    {
        public FilterTable()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps source ascending and duplicate-free. Example: with [1,4] and element 3, the last
        /// smaller value is at index 0, so 3 goes in at index 1, giving [1,3,4].
        /// </summary>
        private void InsertElementAscending(List<int> source, int element)
        {
            if (source.Count == 0)
            {
                source.Add(element);
            }
            else if (!source.Contains(element))
            {
                //Index of last element having value less than element
                var index = source.FindLastIndex(e => e < element);
                // No smaller value exists, so the element goes first; for example, inserting 0
                // into [2,5] gives [0,2,5].
                if (index == -1)
                {
                    source.Insert(0, element);
                }
                else source.Insert(index + 1, element);
            }
        }
        private void HtmlTable_SelectedCellsChanged(object sender, SelectedCellsChangedEventArgs e)
        {
            if (sender is DataGrid dataGrid)
            {
                List<List<string>> rowlistSelect = new List<List<string>>();
                List<List<string>> currentRowsSelect = new List<List<string>>();
                List<int> indexColumns = new List<int>();
                List<int> indexRows = new List<int>();
                foreach (DataGridCellInfo cellInfo in dataGrid.SelectedCells)
                {
                    // Contains compares List<string> by reference, so two rows with equal text
                    // still count as separate rows.
                    if (cellInfo.Item is List<string> itemCurrent)
                    {
                        //distinct rows
                        if (!currentRowsSelect.Contains(itemCurrent))
                            currentRowsSelect.Add(itemCurrent);
                        //lay column tu so nho
                        InsertElementAscending(indexColumns, dataGrid.Columns.IndexOf(cellInfo.Column));

                    }
                }
                if (dataGrid.ItemsSource is List<List<string>> currentRowsTable)
                {
                    // Walking ItemsSource rather than the selection yields rows in table order:
                    // selecting row 3 and then row 1 gives indexRows [1,3].
                    for (int i = 0; i < currentRowsTable.Count; i++)
                    {
                        var currentRow = currentRowsTable[i];
                        if (currentRowsSelect.Contains(currentRow))
                        {
                            indexRows.Add(i);
                            List<string> newItemCurrent = new List<string>();
                            foreach (int colIndex in indexColumns)
                            {
                                // colIndex is a position in dataGrid.Columns. It matches the row
                                // list index because HtmlTableExtension binds column i to [i].
                                newItemCurrent.Add(currentRow[colIndex]);
                            }
                            rowlistSelect.Add(newItemCurrent);
                        }
                    }
                }

                if (this.DataContext is FilterTableViewModel viewModel)
                {
                    viewModel.HtmlTableExtracted = rowlistSelect;
                    viewModel.SelectedRows = indexRows;
                    viewModel.SelectedColumns = indexColumns;
                }
            }
        }
        private void ListView_Scroll(object sender, ScrollEventArgs e)
        {

        }
    }
}
