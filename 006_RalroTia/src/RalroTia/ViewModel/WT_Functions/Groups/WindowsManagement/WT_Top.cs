/*
 * Registers Top$ with one return row typed as a string variable, following the same $ pattern as
 * CurrentPage$ and GetFrameSource$.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
	class WT_Top : _WindowsManagement
	{
		public WT_Top()
		{
			Name = "Top$";
			Description = Properties.Resources.Functions_Top_Description;
			_helpLink = (Properties.Resources.Help_TopS);

			var element = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_StringVariable, true, false);
			Rows.Add(element);
		}
	}
}
