/*
 * Registers EnabledHTMLElement with two rows: an element descriptor picked through the spy in
 * HTMLObject mode, then an integer variable for the return value. The return hint here is the
 * required IntegerVariable, not the optional form.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Web
{
	class WT_EnabledHTMLElement : _Web
	{
		public WT_EnabledHTMLElement()
		{
			Name = "EnabledHTMLElement";
			Description = Properties.Resources.Functions_EnabledHTMLElement_Description;
			_helpLink = (Properties.Resources.Help_EnabledHtmlElement);

			var element1 = new RowSpyViewModel(Properties.Resources.Functions_Global_ElementDescriptor, CLI.SpySelectionMode.HTMLObject);
			Rows.Add(element1);

			var element2 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true, false);
			Rows.Add(element2);
		}
	}
}
