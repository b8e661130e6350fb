/*
 * Registers GetFrameSource$: a plain string row for the frame description, then a string variable
 * row that receives the result.
 */
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Web
{
	class WT_GetFrameSource : _Web
	{
		public WT_GetFrameSource()
		{
			Name = "GetFrameSource$";
			Description = Properties.Resources.Functions_GetFrameSource_Description;
			_helpLink = (Properties.Resources.Help_GetFrameSourceS);

			// The frame description is typed in as a string. Unlike the HTML element functions,
			// there is no spy row for picking it.
			var element = new RowEditViewModel(Properties.Resources.Functions_Global_FrameDesc, Properties.Resources.Functions_Global_String, false, false);
			Rows.Add(element);

			var element2 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_StringVariable, true, false);
			Rows.Add(element2);
		}
	}
}
