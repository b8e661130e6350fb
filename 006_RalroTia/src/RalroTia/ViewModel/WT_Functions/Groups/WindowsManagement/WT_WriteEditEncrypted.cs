/*
 * Registers WriteEditEncrypted with the same three-row layout as WriteEdit, except that the second
 * row holds the string to be encrypted.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
	class WT_WriteEditEncrypted : _WindowsManagement
	{
		public WT_WriteEditEncrypted()
		{
			Name = "WriteEditEncrypted";
			Description = Properties.Resources.Functions_WriteEditEncrypted_Description;
			_helpLink = (Properties.Resources.Help_WriteEditEncrypted);

			var element1 = new RowEditViewModel(Properties.Resources.Functions_Global_EditField, Properties.Resources.Functions_Global_String, false, false);
			Rows.Add(element1);

			// This is the only row in these files whose fourth argument is true; every other
			// RowEditViewModel shown passes false there.
			var element2 = new RowEditViewModel(Properties.Resources.Functions_Global_StringToBeEncrypted, Properties.Resources.Functions_Global_String, false, true);
			Rows.Add(element2);

			var element3 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
			Rows.Add(element3);
		}
	}
}
