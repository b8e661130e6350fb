/*
 * Backs a modal dialog that builds a "Pause ... until Text(...)" script block from text the user
 * selects on screen through the shared broker. Each selection is one-shot: the handler subscribes
 * before the broker starts and removes itself when the result arrives, storing the text, its
 * window and its rectangle. When only blank text was captured, the user may retry or switch to the
 * OCR dialog. Paste inserts the block into the active document, with an InArea line unless
 * AreaOnly is cleared.
 */
using System.Windows.Input;

using RalroTia.Command;

using RalroTia.ViewModel.Base;
using RalroTia.View.Dialogs.Wait;
using RalroTia.ViewModel.Dialogs.Wait.Components;

namespace RalroTia.ViewModel.Dialogs.Wait
{
	public class Text : ViewModelBase
	{
		private PauseTimeoutViewModel PauseTimeout {get; set;}

		private string m_CapturedText;
		public string CapturedText
		{
			get { return m_CapturedText;  }
			set { m_CapturedText = value; RaisePropertyChanged("CapturedText");  }
		}

		private string m_TargetWindow;
		public string TargetWindow
		{
			get { return m_TargetWindow;  }
			set { m_TargetWindow = value; RaisePropertyChanged("TargetWindow");  }
		}

		private bool m_AreaOnly;
		public bool AreaOnly
		{
			get { return m_AreaOnly;  }
			set { m_AreaOnly = value; RaisePropertyChanged("AreaOnly");  }
		}

		private ViewModelBase _currentViewModel;
		public ViewModelBase CurrentViewModel
		{
			get { return _currentViewModel; }
			set { _currentViewModel = value; RaisePropertyChanged("CurrentViewModel"); }
		}

		private TextSync_W m_window;
		internal Text(Workspace workspace)
		{
			m_workspace = workspace;
			PauseTimeout = new PauseTimeoutViewModel();
			m_window = new TextSync_W(this);
			CurrentViewModel = PauseTimeout;
			AreaOnly = true;
			m_window.ShowDialog();
		}

		private Workspace m_workspace;
		private System.Drawing.Rectangle m_rect;

		/// <summary>
		/// Removing the handler first ties it to a single selection; another click on Select
		/// subscribes it again.
		/// </summary>
		private void S_broker_SendTextEvent(string text, string windowDescriptor, System.ValueType rect)
		{
			Workspace.s_broker.SendTextEvent -= new SendTextDelegate(S_broker_SendTextEvent);
			CapturedText = text;
			TargetWindow = windowDescriptor;
			m_rect = (System.Drawing.Rectangle)rect;

			// Check whether the captured text is empty.
			if (string.IsNullOrWhiteSpace(CapturedText))
			{
				var ask = new AskForOcr(m_workspace);
				// On retry the dialog stays open for a new selection; otherwise it closes and the
				// OCR dialog takes its place.
				if (ask.RetryTextSync)
				{
					return;
				}

				m_window.Close();
				var ocr = new OcrSync(m_workspace);
			}
		}

		public ICommand SelectTextCommand { get { return CommandFactory.GetCommand(OnSelectText); } }
		private void OnSelectText(object parameter) 
		{
			Workspace.s_broker.SendTextEvent += new SendTextDelegate(S_broker_SendTextEvent);
			Workspace.s_broker.StartSelectText();
		}

		public ICommand PasteCommand { get { return CommandFactory.GetCommand(OnPaste, m_workspace.NonNullActiveDocument); } }
		private void OnPaste(object parameter) 
		{
			var text = "";
			var str = PauseTimeout.CustomTimeframe ? " " + PauseTimeout.Timeframe + " secs " : " ";
			text += "Pause" + str + "until\n";
			text += "\t" + "Text(\"" + CapturedText + "\")\n";
			text += "\t" + "InWindow(" + TargetWindow + ")\n";
			// The area is written as x, y, height, width: a 120x30 rectangle at (5,8) gives
			// InArea(5,8,30,120).
			text += AreaOnly ? string.Format("\tInArea({0},{1},{2},{3})\n", m_rect.X, m_rect.Y, m_rect.Height, m_rect.Width) : "";
			text += "PauseFalse\n";
			text += "\t" + PauseTimeout.FailureText + "\n";
			text += PauseTimeout.EndScriptOnPauseCheck ? "\t" + "End\n" : "";
			text += "EndPause\n";

			m_workspace.ActiveDocument.InsertText(text, -1);
			m_window.Close();
		}
	}
}
