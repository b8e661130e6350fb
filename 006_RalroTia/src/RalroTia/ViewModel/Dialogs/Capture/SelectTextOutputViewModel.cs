/*
 * Holds the extracted text and how the generated script keeps it: on the clipboard, the default,
 * or in a named variable. The wizard checks CopyToClipboard first, so CopyToVariable matters only
 * when the clipboard option is off.
 */
namespace RalroTia.ViewModel.Dialogs.Capture
{
	public class SelectTextOutputViewModel : Base.ViewModelBase
	{
		public string ExtractedData { get; set; }

		private string varName;
		public string VariableName
		{
			get { return varName; }
			set { varName = value; RaisePropertyChanged("VariableName"); }
		}

		private bool copyToClipboard;
		public bool CopyToClipboard
		{
			get { return copyToClipboard; }
			set { copyToClipboard = value; RaisePropertyChanged("CopyToClipboard"); }
		}

		public bool CopyToVariable { get; set; }


		public SelectTextOutputViewModel()
		{
			// The default name already ends with $; the wizard appends $ to names that lack it.
			VariableName = "result_capture$";
			CopyToClipboard = true;
		}
	}
}
