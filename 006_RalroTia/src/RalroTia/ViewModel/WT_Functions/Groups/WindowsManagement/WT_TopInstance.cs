/*
 * Registers TopInstance under the _WindowsManagement base, with a single row: a required integer
 * variable for the return value.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
	class WT_TopInstance : _WindowsManagement
	{
		public WT_TopInstance()
		{
			Name = "TopInstance";
			Description = Properties.Resources.Functions_TopInstance_Description;
			_helpLink = Properties.Resources.Help_TopInstance;

			var element = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true, false);
			Rows.Add(element);

		}
	}
}
