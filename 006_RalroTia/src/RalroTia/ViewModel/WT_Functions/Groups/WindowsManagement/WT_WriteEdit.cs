/*
 * Registers WriteEdit with an edit field string, a text string and an optional integer return
 * variable. It mirrors WriteCombo's layout but uses the EditField label in the first row.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
	class WT_WriteEdit : _WindowsManagement
	{
		public WT_WriteEdit()
		{
			Name = "WriteEdit";
			Description = Properties.Resources.Functions_WriteEdit_Description;
			_helpLink = (Properties.Resources.Help_WriteEdit);

			var element1 = new RowEditViewModel(Properties.Resources.Functions_Global_EditField, Properties.Resources.Functions_Global_String, false, false);
			Rows.Add(element1);

			var element2 = new RowEditViewModel(Properties.Resources.Functions_Global_Text, Properties.Resources.Functions_Global_String, false, false);
			Rows.Add(element2);

			var element3 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
			Rows.Add(element3);
		}
	}
}
