/*
 * Backs the first wizard page. It starts the spy in all-windows mode and fills itself from
 * whichever event comes back: Win32, UI Automation or HTML. Each handler records the window name
 * in quotes, the event kind and the captured text. The HTML handler also keeps the tag, the page
 * title, the descriptor, the table and the raw spy info for later pages. Handlers are attached to
 * the shared broker when the spy starts. If a spy was ever started, they are detached and the
 * broker's spy resources are freed when the wizard closes.
 */
using CLI;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using RalroTia.Command;

namespace RalroTia.ViewModel.Dialogs.Capture
{
	public class SelectSourceViewModel : Base.ViewModelBase
	{
		private string windowName;
		public string WindowName
		{
			get { return windowName; }
			set { windowName = value; RaisePropertyChanged("WindowName"); }
		}

		private Visibility m_gridTagVisible;
		public Visibility GridTagVisible
		{
			get { return m_gridTagVisible; }
			set { m_gridTagVisible = value; RaisePropertyChanged("GridTagVisible"); }
		}

		private string tag;
		public string Tag
		{
			get { return tag; }
			set { tag = value; RaisePropertyChanged("Tag"); }
		}

		private string capturedData;
		public string CapturedData
		{
			get { return capturedData; }
			set { capturedData = value; RaisePropertyChanged("CapturedData"); }
		}

		public EventType CapturedEventType { get; set; }

		public string PageTitle { get; set; }

		public string HtmlDescriptor { get; set; }

		public List<List<string>> HtmlTable { get; set; }

		public HtmlSpyInfo HtmlSpyInfoNative { get; set; }

		/// <summary>
		/// Becomes true on the first start, and only then does UnsubscribeFromSpy touch the broker.
		/// </summary>
		private bool m_spyUsed = false;
		public SelectSourceViewModel()
		{
		}

		private void S_broker_Win32SpyInfoEvent(Win32SpyInfo info)
		{
			// The quotes are part of the value because the wizard splices WindowName straight into
			// generated calls such as Capture$(...). Setting it also raises the notification the
			// wizard watches to re-check Next.
			WindowName = "\"" + info.m_strUseWindow + "\"";
			CapturedEventType = EventType.Win32;
			CapturedData = Workspace.s_broker.CaptureData(info.m_hSpiedWnd);
			// The tag grid is shown only for HTML captures, the only kind that sets Tag.
			GridTagVisible = Visibility.Collapsed;
		}

		private void S_broker_HtmlSpyInfoEvent(HtmlSpyInfo info)
		{
			WindowName = "\"" + info.m_strUseWindow + "\"";
			Tag = info.m_strTagName;
			CapturedData = info.m_strCapturedText;
			PageTitle = info.m_strPageTitle;
			HtmlDescriptor = info.m_strHtmlDescriptor;
			HtmlTable = info.m_HtmlTable;
			CapturedEventType = EventType.Html;
			GridTagVisible = Visibility.Visible;
			HtmlSpyInfoNative = info;
		}

		private void S_broker_UiaSpyInfoEvent(UiaSpyInfo info)
		{
			WindowName = "\"" + info.m_strUseWindow + "\"";
			CapturedEventType = EventType.Uia;
			GridTagVisible = Visibility.Collapsed;
			// UIA capture runs on a worker thread and the result is posted back through
			// RunOnUiThread, so the bound property changes on the UI thread; until then
			// CapturedData keeps its previous value.
			Task.Run(() =>
			{
				var data = Workspace.s_broker.CaptureData(info.m_hSpiedWnd);
				RunOnUiThread(() => CapturedData = data);
			});
		}

		public void UnsubscribeFromSpy()
		{ 
			if (m_spyUsed)
			{
				Workspace.s_broker.UiaSpyInfoEvent -= new UiaSpyInfoDelegate(S_broker_UiaSpyInfoEvent);
				Workspace.s_broker.HtmlSpyInfoEvent -= new HtmlSpyInfoDelegate(S_broker_HtmlSpyInfoEvent);
				Workspace.s_broker.Win32SpyInfoEvent -= new Win32SpyInfoDelegate(S_broker_Win32SpyInfoEvent);
				Workspace.s_broker.FreeSpyResources();
			}
		}

		public ICommand StartSpyCommand
		{
			get { return CommandFactory.GetCommand(OnStartSpy); }
		}

		private void OnStartSpy(object parameter)
		{
			// Removing before adding keeps one subscription per event when start is pressed more
			// than once.
			Workspace.s_broker.UiaSpyInfoEvent -= new UiaSpyInfoDelegate(S_broker_UiaSpyInfoEvent);
			Workspace.s_broker.HtmlSpyInfoEvent -= new HtmlSpyInfoDelegate(S_broker_HtmlSpyInfoEvent);
			Workspace.s_broker.Win32SpyInfoEvent -= new Win32SpyInfoDelegate(S_broker_Win32SpyInfoEvent);
			Workspace.s_broker.UiaSpyInfoEvent += new UiaSpyInfoDelegate(S_broker_UiaSpyInfoEvent);
			Workspace.s_broker.HtmlSpyInfoEvent += new HtmlSpyInfoDelegate(S_broker_HtmlSpyInfoEvent);
			Workspace.s_broker.Win32SpyInfoEvent += new Win32SpyInfoDelegate(S_broker_Win32SpyInfoEvent);
			// The flag is set before StartSpy, so closing the wizard after any start attempt
			// detaches the handlers.
			m_spyUsed = true;
			Workspace.s_broker.StartSpy(SpySelectionMode.SPY_DATA_ALL_WINDOWS);
		}
	}
}
