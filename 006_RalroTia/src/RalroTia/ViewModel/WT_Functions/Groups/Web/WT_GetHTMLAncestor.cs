/*
 * Registers GetHTMLAncestor with two spy rows in HTMLObject mode, first an element descriptor and
 * then a match descriptor. These are followed by a string variable for the ancestor descriptor and
 * an optional integer return variable.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Web
{
	class WT_GetHTMLAncestor : _Web
	{
		public WT_GetHTMLAncestor()
		{
			Name = "GetHTMLAncestor";
			Description = Properties.Resources.Functions_GetHTMLAncestor_Description;
			_helpLink = (Properties.Resources.Help_GetHtmlAncestor);

			var element1 = new RowSpyViewModel(Properties.Resources.Functions_Global_ElementDescriptor, CLI.SpySelectionMode.HTMLObject);
			Rows.Add(element1);

			var element2 = new RowSpyViewModel(Properties.Resources.Functions_Global_MatchDescriptor, CLI.SpySelectionMode.HTMLObject);
			Rows.Add(element2);

			// The ancestor descriptor row is a string variable, yet it gets false as its third
			// argument. The return row below gets true.
			var element5 = new RowEditViewModel(Properties.Resources.Functions_Global_AncestorDescriptor, Properties.Resources.Functions_Global_StringVariable, false, false);
			Rows.Add(element5);

			var element4 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
			Rows.Add(element4);
		}
	}
}
