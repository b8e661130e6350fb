/*
 * Registers CurrentPage$ with a single return row typed as a string variable. The other $-suffixed
 * names in these files, GetFrameSource$ and Top$, also return strings.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Web
{
	class WT_CurrentPage : _Web
	{
		public WT_CurrentPage()
		{
			Name = "CurrentPage$";
			Description = Properties.Resources.Functions_CurrentPage_Description;
			_helpLink = (Properties.Resources.Help_CurrentPageS);

			var element = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_StringVariable, true, false);
			Rows.Add(element);
		}
	}
}
