/*
 * Holds the timeout settings of a wait: whether a custom timeframe is used, the timeframe as text,
 * a failure script line and a flag for ending the script on pause. The defaults are "120", a
 * MsgBox call that reports #ErrorLine$, and a set flag.
 */
namespace RalroTia.ViewModel.Dialogs.Wait.Components
{
	class PauseTimeoutViewModel : Base.ViewModelBase
	{
		public bool CustomTimeframe { get; set; }
		private string m_Timeframe;
		public string Timeframe
		{
			get { return m_Timeframe; }
			set { m_Timeframe = value; RaisePropertyChanged("Timeframe"); }
		}

		private string m_FailureText;
		public string FailureText
		{
			get { return m_FailureText; }
			set { m_FailureText = value; RaisePropertyChanged("FailureText"); }
		}

		private bool m_EndScriptOnPauseCheck;
		public bool EndScriptOnPauseCheck
		{
			get { return m_EndScriptOnPauseCheck; }
			set { m_EndScriptOnPauseCheck = value; RaisePropertyChanged("EndScriptOnPauseCheck"); }
		}

		public PauseTimeoutViewModel()
		{
			Timeframe = "120";
			FailureText = "MsgBox(\"'Wait for' at line \" + #ErrorLine$ + \" has failed!\")";
			EndScriptOnPauseCheck = true;
		}
	}
}
