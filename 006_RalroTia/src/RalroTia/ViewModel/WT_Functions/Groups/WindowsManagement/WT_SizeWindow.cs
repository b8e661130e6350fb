/*
 * Registers SizeWindow with five rows in this order: a window name from the spy in Window mode,
 * the window instance number, the width, the height, and an optional integer return variable.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
	class WT_SizeWindow : _WindowsManagement
	{
		public WT_SizeWindow()
		{
			Name = "SizeWindow";
			Description = Properties.Resources.Functions_SizeWindow_Description;
			_helpLink = (Properties.Resources.Help_SizeWindow);

			var element1 = new RowSpyViewModel(Properties.Resources.Functions_Global_WindowName, CLI.SpySelectionMode.Window);
			Rows.Add(element1);

			// Window instance, width and height all use the required Integer hint.
			// ClickHTMLElement uses the optional-integer form for X and Y instead.
			var element2 = new RowEditViewModel(Properties.Resources.Functions_Global_WindowInstance, Properties.Resources.Functions_Global_Integer, false, false);
			Rows.Add(element2);

			var element3 = new RowEditViewModel(Properties.Resources.Functions_Global_Width, Properties.Resources.Functions_Global_Integer, false, false);
			Rows.Add(element3);

			var element4 = new RowEditViewModel(Properties.Resources.Functions_Global_Height, Properties.Resources.Functions_Global_Integer, false, false);
			Rows.Add(element4);

			var element5 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
			Rows.Add(element5);
		}
	}
}
