/*
 * Sets Group from the Web resource for each function deriving from this base.
 */
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.WT_Functions.Groups.Web
{
	class _Web : WT_FunctionBase
	{
		public _Web()
		{
			Group = Properties.Resources.Functions_Group_Web;
		}
	}
}
