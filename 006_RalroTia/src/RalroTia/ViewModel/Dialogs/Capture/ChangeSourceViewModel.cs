/*
 * Backs the wizard page that shows the spied HTML element, either as text or as a table, and lets
 * the user revise its descriptor. The change-content command is enabled only when the spy info
 * carries a checked CONTENT attribute. It opens a content-validation dialog seeded with the
 * current descriptor, the proposed content and the captured text, and takes back the descriptor
 * only when that dialog is confirmed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using RalroTia.Command;
using RalroTia.ViewModel.Dialogs.Spy;
using CLI;

namespace RalroTia.ViewModel.Dialogs.Capture
{
	public class ChangeSourceViewModel : Base.ViewModelBase
	{
		public IEnhancedCommand ChangeContentCommand
		{
			get { return CommandFactory.GetCommand(OnChangeContent, CanChangeContent); }
		}

		private bool CanChangeContent(object p)
		{
			// SpyInfo must be set before the command is queried, because its attribute list is
			// read directly; the name match is exact and case-sensitive.
			var contents = SpyInfo.m_HtmlAttributes.Where(a => a.m_name.Equals("CONTENT") && a.m_check);
			return contents != null && contents.Any();
		}

		private void OnChangeContent(object parameter)
		{
			ContentValidationViewModel dialog = new ContentValidationViewModel(SpyInfo);
			dialog.Descriptor = HtmlDescriptor;
			dialog.ProposedContent = SpyInfo.m_strProposedContent;
			dialog.CapturedText = CapturedData;
			// The result is compared with true, so a false or null outcome leaves HtmlDescriptor
			// unchanged.
			if (dialog.ShowModal() == true)
			{
				HtmlDescriptor =dialog.Descriptor;
			}
		}

		/// <summary>
		/// The wizard sets these two, so that exactly one of TextVisible and TableVisible is
		/// Visible, depending on whether the tag is a table.
		/// </summary>
		private Visibility m_TextVisible;
		public Visibility TextVisible
		{
			get { return m_TextVisible; }
			set { m_TextVisible = value; RaisePropertyChanged("TextVisible"); }
		}


		private Visibility m_TableVisible;
		public Visibility TableVisible
		{
			get { return m_TableVisible; }
			set { m_TableVisible = value; RaisePropertyChanged("TableVisible"); }
		}

		public string CapturedData { get; set; }

		private string htmlDescriptor;
		public string HtmlDescriptor
		{
			get { return htmlDescriptor; }
			set { htmlDescriptor = value; RaisePropertyChanged("HtmlDescriptor"); }
		}

		private List<List<string>> m_HtmlTable;
		public List<List<string>> HtmlTable
		{
			get { return m_HtmlTable; }
			set { m_HtmlTable = value; RaisePropertyChanged("HtmlTable"); }
		}

		public HtmlSpyInfo SpyInfo { get; set; }


		public ChangeSourceViewModel()
		{
		}
	}
}
