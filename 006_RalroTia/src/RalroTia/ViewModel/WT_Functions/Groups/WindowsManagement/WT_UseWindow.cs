/*
 * Registers UseWindow with three rows: a window name from the spy in Window mode, a mode combo,
 * and an optional integer return variable.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
	class WT_UseWindow : _WindowsManagement
	{
		public WT_UseWindow()
		{
			Name = "UseWindow";
			Description = Properties.Resources.Functions_UseWindow_Description;
			_helpLink = (Properties.Resources.Help_UseWindow);

			var element1 = new RowSpyViewModel(Properties.Resources.Functions_Global_WindowName, CLI.SpySelectionMode.Window);
			Rows.Add(element1);

			// The first mode choice is an empty string, listed before NoActivate. This combo gets
			// the Optional resource as its last argument.
			string[] modes = new string[] { "", "NoActivate" };
			var element2 = new RowComboViewModel(Properties.Resources.Functions_Global_Mode, modes, false, Properties.Resources.Functions_Global_Optional);
			Rows.Add(element2);

			var element3 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
			Rows.Add(element3);
		}
	}
}
