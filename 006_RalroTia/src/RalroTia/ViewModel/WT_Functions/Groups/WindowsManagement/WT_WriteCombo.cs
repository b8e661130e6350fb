/*
 * Registers WriteCombo with three rows, all typed in rather than picked with the spy: a combo name
 * string, a text string, and an optional integer return variable.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
	class WT_WriteCombo : _WindowsManagement
	{
		public WT_WriteCombo()
		{
			Name = "WriteCombo";
			Description = Properties.Resources.Functions_WriteCombo_Description;
			_helpLink = (Properties.Resources.Help_WriteCombo);

			var element1 = new RowEditViewModel(Properties.Resources.Functions_Global_ComboName, Properties.Resources.Functions_Global_String, false, false);
			Rows.Add(element1);

			var element2 = new RowEditViewModel(Properties.Resources.Functions_Global_Text, Properties.Resources.Functions_Global_String, false, false);
			Rows.Add(element2);

			var element3 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
			Rows.Add(element3);
		}
	}
}
