/*
 * Holds the target workbook, sheet and top-left cell for writing a captured table to Excel. The
 * file is picked through an open-file dialog limited to .xls and .xlsx. Sheet and cell start as
 * Sheet1 and A1, and the wizard falls back to those same values when they are blank.
 */
using Microsoft.Win32;
using System.Windows.Input;
using RalroTia.Command;

namespace RalroTia.ViewModel.Dialogs.Capture
{
	public class SaveAsExcelViewModel : Base.ViewModelBase
	{

		private string sheetName;
		public string SheetName
		{
			get { return sheetName; }
			set { sheetName = value; RaisePropertyChanged("SheetName"); }
		}

		private string cell;
		public string Cell
		{
			get { return cell; }
			set { cell = value; RaisePropertyChanged("Cell"); }
		}

		public string SelectedExcel { get; set; }

		public ICommand SelectExcelFileCommand
		{
			get { return CommandFactory.GetCommand(OnSelectExcelFile); }
		}

		protected void OnSelectExcelFile(object parameter)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "Excel Files|*.xls;*.xlsx";
			if (dialog.ShowDialog() == true)
			{
				SelectedExcel = dialog.FileName;
				// SelectedExcel is an auto-property, so the change is announced here by hand.
				RaisePropertyChanged("SelectedExcel");
			}
		}

		public SaveAsExcelViewModel()
		{
			Cell = "A1";
			SheetName = "Sheet1";
		}
	}
}
