/*
 * Backs a modal dialog that builds a "Pause ... until Button(...)" script block for a mouse event.
 * The button and the action come from check flags and default to left and press. Optional module
 * or window text comes from spying on a window through the shared broker, whose handlers stay
 * attached until the broker signals the end of spying. Paste inserts the block into the active
 * document and closes the dialog.
 */
using System.Windows.Input;

using RalroTia.Command;

using RalroTia.ViewModel.Base;
using RalroTia.View.Dialogs.Wait;
using RalroTia.ViewModel.Dialogs.Wait.Components;

namespace RalroTia.ViewModel.Dialogs.Wait
{
	public class Mouse : ViewModelBase
	{
		private PauseTimeoutViewModel PauseTimeout { get; set; }

		public bool ModuleChecked { get; set; }
		public bool WindowChecked { get; set; }

		private string m_ModuleText;
		public string ModuleText
		{
			get { return m_ModuleText; }
			set { if (!value.Equals(m_ModuleText)) { m_ModuleText = value;  RaisePropertyChanged("ModuleText"); } }
		}

		private string m_WindowText;
		public string WindowText
		{
			get { return m_WindowText; }
			set { if (!value.Equals(m_WindowText)) { m_WindowText = value; RaisePropertyChanged("WindowText"); } }
		}

		private bool m_LeftChecked;
		public bool LeftChecked
		{
			get { return m_LeftChecked; }
			set { m_LeftChecked = value; RaisePropertyChanged("LeftChecked"); }
		}
		public bool MiddleChecked { get; set; }

		private bool m_Press;
		public bool Press
		{
			get { return m_Press; }
			set { m_Press = value; RaisePropertyChanged("Press"); }
		}

		public readonly MouseSync m_window;
		public bool Double { get; set; }
		private Workspace m_workspace;
		/// <summary>
		/// ShowDialog blocks, so all defaults are set before it; the constructor returns once the
		/// window closes.
		/// </summary>
		internal Mouse(Workspace workspace)
		{
			m_workspace = workspace;
			PauseTimeout = new PauseTimeoutViewModel();
			m_window = new MouseSync(this);
			CurrentViewModel = PauseTimeout;
			LeftChecked = true;
			Press = true;
			m_window.ShowDialog();
		}
		private ViewModelBase _currentViewModel;
		public ViewModelBase CurrentViewModel
		{
			get { return _currentViewModel; }
			set { _currentViewModel = value; RaisePropertyChanged("CurrentViewModel"); }
		}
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
			if (ModuleChecked)
			{
				// Takes the text between the first character and the first '|' as the module.
				// Checking either option clears the other field.
				ModuleText = windowDescriptor.Substring(1, windowDescriptor.IndexOf('|') - 1);
				WindowText = "";
			}

			if (WindowChecked)
			{
				WindowText = windowDescriptor;
				ModuleText = "";
			}
		}

		public ICommand PasteCommand { get { return CommandFactory.GetCommand(OnPaste, m_workspace.NonNullActiveDocument); } }
		private void OnPaste(object parameter) 
		{
			var text = "";
			var str = PauseTimeout.CustomTimeframe ? " " + PauseTimeout.Timeframe + " secs " : " ";
			text += "Pause" + str + "until\n";
			text += getButtonText();
			text += getModuleText();
			text += "PauseFalse\n";
			text += "\t" + PauseTimeout.FailureText + "\n";
			text += PauseTimeout.EndScriptOnPauseCheck ? "\t" + "End\n" : "";
			text += "EndPause\n";

			m_workspace.ActiveDocument.InsertText(text, -1);
			m_window.Close();
		}

		/// <summary>
		/// Flags are read in priority order: Left, then Middle, else Right; and Press, then Double,
		/// else Up. With LeftChecked, MiddleChecked and Press all false and Double true, the line
		/// is "Button(Right,Double)".
		/// </summary>
		private string getButtonText()
		{
			string button;
			if (LeftChecked) button = "Left"; else if (MiddleChecked) button = "Middle"; else button = "Right";
			string how;
			if (Press) how = "Down"; else if (Double) how = "Double"; else how = "Up";
			return "\t" + "Button(" + button + "," + how + ")\n";
		}
		/// <summary>
		/// The module option wins over the window option; with neither checked, no location line is
		/// added.
		/// </summary>
		private string getModuleText() 
		{
			if (ModuleChecked) return "\tInModule(\"" + ModuleText + "\")\n";
			else if (WindowChecked) return "\tInWindow(" + WindowText + ")\n";
			else return "";
		}
	}
}
