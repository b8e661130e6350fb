/*
 * Holds the extracted table and the choice between writing it to Excel, the default, and saving it
 * in script arrays; the wizard routes Next to the matching save page.
 */
using System.Collections.Generic;

namespace RalroTia.ViewModel.Dialogs.Capture
{
	public class SelectTableOutputViewModel : Base.ViewModelBase
	{
		private List<List<string>> m_HtmlTableExtracted;
		public List<List<string>> HtmlTableExtracted
		{
			get { return m_HtmlTableExtracted; }
			set { m_HtmlTableExtracted = value; RaisePropertyChanged("HtmlTableExtracted"); }
		}

		private bool copyToExcel;
		public bool CopyToExcel
		{
			get { return copyToExcel; }
			set { copyToExcel = value; RaisePropertyChanged("CopyToExcel"); }
		}

		public SelectTableOutputViewModel()
		{
			CopyToExcel = true;
		}
	}
}
