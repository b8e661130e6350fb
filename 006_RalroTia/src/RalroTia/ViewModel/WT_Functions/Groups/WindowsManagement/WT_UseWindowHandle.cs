/*
 * Registers UseWindowHandle, which takes the window as a typed integer handle rather than through
 * the spy. A second row holds an optional integer return variable.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
	class WT_UseWindowHandle : _WindowsManagement
	{
		public WT_UseWindowHandle()
		{
			Name = "UseWindowHandle";
			Description = Properties.Resources.Functions_UseWindowHandle_Description;
			_helpLink = (Properties.Resources.Help_UseWindowHandle);

			var element1 = new RowEditViewModel(Properties.Resources.Functions_Global_Handle, Properties.Resources.Functions_Global_Integer, false, false);
			Rows.Add(element1);

			var element2 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
			Rows.Add(element2);
		}
	}
}
