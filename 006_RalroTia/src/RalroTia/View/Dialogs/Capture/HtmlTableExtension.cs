using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace RalroTia.View.Dialogs.Capture
{
    /// <summary>
    /// Attached property that fills a ListView or DataGrid from rows of strings. Setting it on any
    /// other element does nothing.
    /// </summary>
    public class HtmlTableExtension
    {
        // Register DependencyProperty
        public static readonly DependencyProperty HtmlTableSourceProperty =
        DependencyProperty.RegisterAttached("HtmlTableSource", typeof(List<List<string>>), typeof(HtmlTableExtension), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnHtmlTableSourceChanged)));

        // Getter cho DependencyProperty
        public static List<List<string>> GetHtmlTableSource(DependencyObject d)
        {
            return (List<List<string>>)d.GetValue(HtmlTableSourceProperty);
        }

        // Setter cho DependencyProperty
        public static void SetHtmlTableSource(DependencyObject d, List<List<string>> value)
        {
            d.SetValue(HtmlTableSourceProperty, value);
        }


        // Sử dụng DependencyProperty và CallBack khi giá trị đầu vào thay đổi, ở đây là DependencyPropertyChangedEventArgs e
        private static void OnHtmlTableSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Check instance là Kiểu ListView 
            if (d is ListView listView)
            {
                // Check new Value nhận được an toàn với "as" thuộc kiểu mình yêu câu
                List<List<string>> listElement = e.NewValue as List<List<string>>;
                // A null or wrong-typed value leaves the view with no items and no columns.
                listView.ItemsSource = listElement;

                GridView gridViewHtmlTable = new GridView();
                if (listElement?.Count > 0)
                {
                    // The column count comes from the first row only. Cells past that count in
                    // longer rows are not shown.
                    List<string> firstTitleRow = listElement[0];

                    // Tạo từng cột thêm 
                    for (int i = 0; i < firstTitleRow.Count; i++)
                    {
                        // Headers start at C0 here. Each column binds by list index, so column 2
                        // shows row[2].
                        GridViewColumn columnTitle = new GridViewColumn
                        {
                            Header = $"C{i}",
                            DisplayMemberBinding = new Binding($"[{i}]")
                        };
                        // thêm column trong GridView
                        gridViewHtmlTable.Columns.Add(columnTitle);
                    }
                }
                listView.View = gridViewHtmlTable;
            }
            // Kiểu là DataGrid, auto thêm headers 
            else if (d is DataGrid dataGrid)
            {
                List<List<string>> listElement = e.NewValue as List<List<string>>;
                dataGrid.ItemsSource = listElement;
                // Old columns are cleared first, so reassigning the source does not stack new
                // columns onto old ones.
                dataGrid.Columns.Clear();
                if (listElement?.Count > 0)
                {
                    List<string> firstTitleRow = listElement[0];

                    for (int i = 0; i < firstTitleRow.Count; i++)
                    {
                        // Headers here start at C1: a three-cell first row gives C1, C2 and C3,
                        // bound to [0], [1] and [2].
                        dataGrid.Columns.Add(new DataGridTextColumn
                        {
                            Header = $"C{i + 1}",
                            Binding = new Binding($"[{i}]")
                        });
                    }
                }
            }
        }
    }
}
