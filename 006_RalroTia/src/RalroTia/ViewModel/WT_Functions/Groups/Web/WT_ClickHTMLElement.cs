/*
 * Defines the editor entry for the ClickHTMLElement function. It sets a literal name, a
 * description and help link taken from resources, then appends five rows in the order shown. The
 * _Web base constructor runs first, so Group is already set.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Web
{
	class WT_ClickHTMLElement : _Web
	{
		public WT_ClickHTMLElement()
		{
			Name = "ClickHTMLElement";
			Description = Properties.Resources.Functions_ClickHTMLElement_Description;
			_helpLink = (Properties.Resources.Help_ClickHtmlElement);

			var element1 = new RowSpyViewModel(Properties.Resources.Functions_Global_ElementDescriptor, CLI.SpySelectionMode.HTMLObject);
			Rows.Add(element1);

			// The two button choices are hard-coded literals, not resource strings, so they read
			// the same in every language.
			string[] buttons = new string[] { "left", "right" };
			var element2 = new RowComboViewModel(Properties.Resources.Functions_Global_Button, buttons, false, "");
			Rows.Add(element2);

			// X and Y share the optional-integer hint resource. In this file, only the return row
			// below gets true as its third argument.
			var element3 = new RowEditViewModel(Properties.Resources.Functions_Global_X, Properties.Resources.Functions_Global_OptionalInteger, false, false);
			Rows.Add(element3);

			var element4 = new RowEditViewModel(Properties.Resources.Functions_Global_Y, Properties.Resources.Functions_Global_OptionalInteger, false, false);
			Rows.Add(element4);

			var element5 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
			Rows.Add(element5);
		}
	}
}
