/*
 * Registers EnumHTMLElements with three rows: a match descriptor chosen through the HTML spy, a
 * string array for the matching descriptors, and an optional integer return variable.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Web
{
	class WT_EnumHTMLElements : _Web
	{
		public WT_EnumHTMLElements()
		{
			Name = "EnumHTMLElements";
			Description = Properties.Resources.Functions_EnumHTMLElements_Description;
			_helpLink = (Properties.Resources.Help_EnumHtmlElements);

			var element1 = new RowSpyViewModel(Properties.Resources.Functions_Global_MatchDescriptor, CLI.SpySelectionMode.HTMLObject);
			Rows.Add(element1);

			// No element2 exists here. The rows sit in Add order, so renaming the locals changes
			// nothing.
			var element2b = new RowEditViewModel(Properties.Resources.Functions_Global_DescriptorsArray, Properties.Resources.Functions_Global_StringArray, false, false);
			Rows.Add(element2b);

			var element3 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
			Rows.Add(element3);
		}
	}
}
