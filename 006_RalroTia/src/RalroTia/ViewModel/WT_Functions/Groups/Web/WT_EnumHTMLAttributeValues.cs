/*
 * Registers EnumHTMLAttributeValues with four rows, added in this order: a match descriptor from
 * the HTML spy, the attribute name, the string array that takes the values, and an optional
 * integer return variable.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Web
{
	class WT_EnumHTMLAttributeValues : _Web
	{
		public WT_EnumHTMLAttributeValues()
		{
			Name = "EnumHTMLAttributeValues";
			Description = Properties.Resources.Functions_EnumHTMLAttributeValues_Description;
			_helpLink = (Properties.Resources.Help_EnumHtmlAttributeValue);

			var element1 = new RowSpyViewModel(Properties.Resources.Functions_Global_MatchDescriptor, CLI.SpySelectionMode.HTMLObject);
			Rows.Add(element1);

			var element2 = new RowEditViewModel(Properties.Resources.Functions_Global_AttributeName, Properties.Resources.Functions_Global_String, false, false);
			Rows.Add(element2);

			// The local name element2b places this row between element2 and element3. Row order
			// follows the Add calls, not the numbering of the locals.
			var element2b = new RowEditViewModel(Properties.Resources.Functions_Global_AttributeValuesArray, Properties.Resources.Functions_Global_StringArray, false, false);
			Rows.Add(element2b);

			var element3 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
			Rows.Add(element3);
		}
	}
}
