/*
 * Registers GetHTMLEditText with three rows: an element descriptor picked through the HTML spy, a
 * string variable for the captured text, and an optional integer return variable.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Web
{
	class WT_GetHTMLEditText : _Web
	{
		public WT_GetHTMLEditText()
		{
			Name = "GetHTMLEditText";
			Description = Properties.Resources.Functions_GetHTMLEditText_Description;
			_helpLink = (Properties.Resources.Help_GetHtmlEditText);

			var element1 = new RowSpyViewModel(Properties.Resources.Functions_Global_ElementDescriptor, CLI.SpySelectionMode.HTMLObject);
			Rows.Add(element1);

			// This string variable row passes false as its third argument; only the return row
			// after it passes true.
			var element2 = new RowEditViewModel(Properties.Resources.Functions_Global_CapturedString, Properties.Resources.Functions_Global_StringVariable, false, false);
			Rows.Add(element2);

			var element3 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
			Rows.Add(element3);
		}
	}
}
