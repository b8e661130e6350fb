/*
 * Backs a modal dialog that builds a "Pause ... until WinStatus(...)" script block for a window
 * chosen by spying through the shared broker. Spy results overwrite Descriptor until the broker
 * signals the end of spying, which removes both handlers. Paste needs an active document and a
 * non-empty descriptor. It writes the status, an optional Exact flag, and either the exact window
 * or any instance of it.
 */
using System.Windows.Input;

using RalroTia.Command;

using RalroTia.ViewModel.Base;
using RalroTia.View.Dialogs.Wait;
using RalroTia.ViewModel.Dialogs.Wait.Components;

namespace RalroTia.ViewModel.Dialogs.Wait
{
	public class Window : ViewModelBase
	{
		private WindowSync_W m_window;
		private Workspace m_workspace;

		internal Window(Workspace workspace)
		{
			m_workspace = workspace;
			PauseTimeout = new PauseTimeoutViewModel();
			m_window = new WindowSync_W(this);
			CurrentViewModel = PauseTimeout;
			m_window.ShowDialog();
		}

		private ViewModelBase _currentViewModel;
		public ViewModelBase CurrentViewModel
		{
			get { return _currentViewModel; }
			set { _currentViewModel = value; RaisePropertyChanged("CurrentViewModel"); }
		}

		private PauseTimeoutViewModel PauseTimeout { get; set; }

		private string m_Descriptor;
		public string Descriptor
		{
			get { return m_Descriptor; } 
			set { m_Descriptor = value; RaisePropertyChanged("Descriptor"); }
		}

		public bool ExactMatch { get; set; }
		public bool IgnoreInstance { get; set; }
		public bool NotActive { get; set; }
		public bool Exists { get; set; }
		public bool NotExists { get; set; }

		public ICommand StartSpyCommand { get { return CommandFactory.GetCommand(OnStartSpy); } }
		private void OnStartSpy(object parameter) 
		{
			Workspace.s_broker.SendWindowEvent += new SendDescriptorDelegate(S_broker_SendWindowEvent);
			Workspace.s_broker.SendEndSpyEvent += new SendEndSpyDelegate(S_broker_SendEndSpyEvent);

			Workspace.s_broker.StartGetWindow();
		}
		private void S_broker_SendEndSpyEvent()
		{
			Workspace.s_broker.SendWindowEvent -= new SendDescriptorDelegate(S_broker_SendWindowEvent);
			Workspace.s_broker.SendEndSpyEvent -= new SendEndSpyDelegate(S_broker_SendEndSpyEvent);
		}

		private void S_broker_SendWindowEvent(string windowDescriptor)
		{
			Descriptor = windowDescriptor;
		}
		 
		public IEnhancedCommand PasteCommand { get { return CommandFactory.GetCommand(OnPaste, p => (m_workspace.ActiveDocument != null) && !string.IsNullOrEmpty(Descriptor)); } }
		private void OnPaste(object parameter) 
		{
			var text = "";
			var str = PauseTimeout.CustomTimeframe ? " " + PauseTimeout.Timeframe + " secs " : " ";
			text += "Pause" + str + "until\n";
			text += "\t" + "WinStatus(" + getStatus() + ")\n";
			text += getInWindow();
			text += "PauseFalse\n";
			text += "\t" + PauseTimeout.FailureText + "\n";
			text += PauseTimeout.EndScriptOnPauseCheck ? "\t" + "End\n" : "";
			text += "EndPause\n";

			m_workspace.ActiveDocument.InsertText(text, -1);
			m_window.Close();
		}

		private string getInWindow()
		{
			// The any-instance form drops the last comma-separated field of the descriptor.
			if (IgnoreInstance) return "\t" + "InWindowAnyInstance(" + windowAnyInstance()+ ")\n";
			else return "\t" + "InWindow(" + Descriptor + ")\n";
		}

		/// <summary>
		/// Cuts at the last comma, so "a,b,3" gives "a,b"; Descriptor has to contain a comma for
		/// Substring to succeed.
		/// </summary>
		private string windowAnyInstance()
		{
			return Descriptor.Substring(0, Descriptor.LastIndexOf(","));
		}

		/// <summary>
		/// Status flags are checked in the order Exists, NotExists, NotActive, with Active as the
		/// fallback. ExactMatch appends ", Exact", so NotActive together with ExactMatch gives
		/// "NotActive, Exact".
		/// </summary>
		private string getStatus()
		{
			string result = "";
			if (Exists) result = "Exists";
			else if (NotExists) result = "NotExists";
			else if (NotActive) result = "NotActive";
			else result = "Active";

			if (ExactMatch) result += ", Exact";

			return result;
		}
	}
}
