/*
 * Registers CloseBrowser with one row, a required integer variable that receives the return value.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Web
{
	class WT_CloseBrowser : _Web
	{
		public WT_CloseBrowser()
		{
			Name = "CloseBrowser";
			Description = Properties.Resources.Functions_CloseBrowser_Description;
			_helpLink = (Properties.Resources.Help_CloseBrowser);

			var element1 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true, false);
			Rows.Add(element1);
		}
	}
}
