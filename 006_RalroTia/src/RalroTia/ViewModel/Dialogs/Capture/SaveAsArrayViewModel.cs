/*
 * Holds no data; the wizard uses its type to mark the save-as-array step.
 */
namespace RalroTia.ViewModel.Dialogs.Capture
{
	public class SaveAsArrayViewModel : Base.ViewModelBase
	{
		public SaveAsArrayViewModel() { }
	}
}
