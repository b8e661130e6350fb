/*
 * Registers WinScrollBar with four rows in this order: a combo of H or V, a required integer
 * number, a second combo of line, pg or abs, and an optional integer return variable.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
	class WT_WinScrollBar : _WindowsManagement
	{
		public WT_WinScrollBar()
		{
			Name = "WinScrollBar";
			Description = Properties.Resources.Functions_WinScrollBar_Description;
			_helpLink = (Properties.Resources.Help_WinScrollBar);

			// Both combos reuse the Mode label. This first one gets an empty last argument, while
			// the second gets the Optional resource.
			string[] SBTypes = new string[] { "H", "V" };
			var element1 = new RowComboViewModel(Properties.Resources.Functions_Global_Mode, SBTypes, false, "");
			Rows.Add(element1);

			var element2 = new RowEditViewModel(Properties.Resources.Functions_Global_Number, Properties.Resources.Functions_Global_Integer, false, false);
			Rows.Add(element2);

			// These three literals are the only choices the second combo is built with.
			string[] SBTypes2 = new string[] { "line", "pg", "abs" };
			var element3 = new RowComboViewModel(Properties.Resources.Functions_Global_Mode, SBTypes2, false, Properties.Resources.Functions_Global_Optional);
			Rows.Add(element3);

			var element4 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
			Rows.Add(element4);
		}
	}
}
