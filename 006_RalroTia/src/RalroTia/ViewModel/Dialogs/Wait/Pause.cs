/*
 * Backs a modal dialog for a plain timed pause. Paste inserts one "Pause <amount> <units>" line
 * into the active document and closes the window; Amount starts at 10.
 */
using System.Windows.Input;

using RalroTia.Command;

using RalroTia.ViewModel.Base;
using RalroTia.View.Dialogs.Wait;

namespace RalroTia.ViewModel.Dialogs.Wait
{
	public class Pause : ViewModelBase
	{
		private TimeSync_W m_window;
		private Workspace m_workspace;
		internal Pause(Workspace workspace)
		{
			m_workspace = workspace;
			m_window = new TimeSync_W(this);
			Amount = "10";
			m_window.ShowDialog();
		}

		private string m_Amount;
		public string Amount
		{
			get { return m_Amount; }
			set { m_Amount = value; RaisePropertyChanged("Amount"); }
		}

		public bool Minutes { get; set; }
		public bool Hours { get; set; }

		public ICommand PasteCommand { get { return CommandFactory.GetCommand(OnPaste, m_workspace.NonNullActiveDocument); } }
		private void OnPaste(object parameter) 
		{
			var text = string.Format("Pause {0} {1}\n", Amount, getUnits());
			m_workspace.ActiveDocument.InsertText(text, -1);
			m_window.Close();
		}

		/// <summary>
		/// Minutes takes priority over Hours, and seconds are the fallback. With Amount "10" and
		/// Minutes set, the line is "Pause 10 mins".
		/// </summary>
		private object getUnits()
		{
			if (Minutes) return "mins";
			else if (Hours) return "hours";
			else return "secs";
		}
	}
}
