/*
 * Registers ExistHTMLElement with an element descriptor from the HTML spy, followed by a required
 * integer return variable. It has the same row layout as EnabledHTMLElement and differs only in
 * name, description and help link.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Web
{
	class WT_ExistHTMLElement : _Web
	{
		public WT_ExistHTMLElement()
		{
			Name = "ExistHTMLElement";
			Description = Properties.Resources.Functions_ExistHTMLElement_Description;
			_helpLink = (Properties.Resources.Help_ExistHtmlElement);

			var element1 = new RowSpyViewModel(Properties.Resources.Functions_Global_ElementDescriptor, CLI.SpySelectionMode.HTMLObject);
			Rows.Add(element1);

			var element3 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true, false);
			Rows.Add(element3);
		}
	}
}
