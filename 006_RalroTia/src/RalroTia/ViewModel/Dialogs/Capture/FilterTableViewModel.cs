/*
 * Holds the state of the table-filter page: the full HTML table, the extracted part passed on to
 * later pages, and the chosen row and column indices. The wizard fills both tables with the same
 * list and replaces null selections with every row and column.
 */
using System.Collections;
using System.Collections.Generic;

namespace RalroTia.ViewModel.Dialogs.Capture
{
	public class FilterTableViewModel : Base.ViewModelBase
	{
		private List<List<string>> m_HtmlTableExtracted;
		public List<List<string>> HtmlTableExtracted
		{
			get { return m_HtmlTableExtracted; }
			set { m_HtmlTableExtracted = value; RaisePropertyChanged("HtmlTableExtracted"); }
		}

		private List<List<string>> m_HtmlTable;
		public List<List<string>> HtmlTable
		{
			get { return m_HtmlTable; }
			set { m_HtmlTable = value; RaisePropertyChanged("HtmlTable"); }
		}

		public IList TableSelection { get; set; }

		public List<int> SelectedRows { get; set; }

		public List<int> SelectedColumns { get; set; }

		public FilterTableViewModel()
		{

		}
	}
}
