/*
 * Backs a modal dialog that builds a "Pause ... until Key(...)" script block. The user picks a
 * base key from a fixed list and toggles modifiers, and every change rebuilds KeyToUse by wrapping
 * the base key in one bracket pair per modifier. Spying on a window through the shared broker
 * fills either the module text or the window text, depending on which option is checked. Paste
 * inserts the block into the active document and closes the dialog.
 */
using System.Linq;
using System.Windows.Input;

using RalroTia.Command;

using RalroTia.ViewModel.Base;
using RalroTia.View.Dialogs.Wait;
using System.Collections.Generic;
using RalroTia.ViewModel.Dialogs.Wait.Components;

namespace RalroTia.ViewModel.Dialogs.Wait
{
	public class Keyboard : ViewModelBase
	{
		private PauseTimeoutViewModel PauseTimeout {get; set;}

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

		private readonly KeySync_W m_window;
		/// <summary>
		/// Base keys offered to the user, in display order; the first entry becomes the initial
		/// selection.
		/// </summary>
		private string[] keys = {
			"<Any>", "<F1>", "<F2>", "<F3>", "<F4>", "<F5>", "<F6>", "<F7>", "<F8>", "<F9>", "<F10>", "<F11>", "<F12>", "<Enter>", "<Esc>",
			"<Left>", "<Right>", "<Up>", "<Down>", "<PageDown>", "<PageUp>", "<Home>", "<End>", "<BackSpace>", "<Tab>", "<Ins>", "<Del>",
			"<Doublequote>", "<Pipe>", "<Lower>", "<Greater>",
			"<Alt>", "<Ctrl>", "<Shift>", "<RCtrl>", "<RShift>", "<AltGr>", "<CapsLock>", "<ScrollLock>", "<Pause>",
			"<NumLock>", "<Num 0>", "<Num 1>", "<Num 2>", "<Num 3>", "<Num 4>", "<Num 5>", "<Num 6>", "<Num 7>", "<Num 8>", "<Num 9>",
			"<Num .>", "<Num +>", "<Num ->", "<Num />", "<Num *>", "<Num Enter>", "<Num Left>", "<Num Right>", "<Num Up>", "<Num Down>",
			"<Num Home>", "<Num PageUp>", "<Num PageDown>", "<Num Insert>", "<Num Delete>",
			"<None>",
			"a","b","c","d","e","f","g","h","i","j","k","l","m","n","o","p","q","r","s","t","u","v","w","x","y","z",
			"(", ")", "{", "}", "[", "]", "#", "+", "-", "*",
			"/", "=", "$", "&", ".", ",", ":", ";", "?", "!"
		};

		private List<string> m_keyDef = null;
		public List<string> KeyDefinitions 
		{
			get { return m_keyDef; }
			// Only the first assignment takes effect, and later sets are ignored.
			set { if (m_keyDef == null) { m_keyDef = value; RaisePropertyChanged("KeyDefinitions"); } }
		}

		private string m_KeyToUse;
		public string KeyToUse
		{
			get { return m_KeyToUse; }
			set { m_KeyToUse = value; RaisePropertyChanged("KeyToUse");  }
		}

		private string m_CurrentKeyDef;
		public string CurrentKeyDef
		{
			get { return m_CurrentKeyDef; }
			set 
			{
				m_CurrentKeyDef = value;
				// Clearing the selection also drops all modifiers, so a newly chosen key starts
				// unmodified.
				if (string.IsNullOrEmpty(m_CurrentKeyDef)) 
				{
					pressedKeys.Clear();
				}

				computeKeyToUse();
			}
		}

		private List<string> pressedKeys = new List<string>();

		/// <summary>
		/// Each modifier wraps the current result in the order it was pressed, so the first one
		/// ends up innermost. With "a" and the modifiers Ctrl then Shift, the steps give "&lt;Ctrl
		/// a&gt;" and then "&lt;Shift &lt;Ctrl a&gt;&gt;". With no modifiers, KeyToUse equals the
		/// base key.
		/// </summary>
		private void computeKeyToUse() 
		{
			string keytouse = CurrentKeyDef;
			foreach (var key in pressedKeys)
			{
				keytouse = "<" + key + " " + keytouse + ">";
			}

			KeyToUse = keytouse;
		}

		private Workspace m_workspace;
		internal Keyboard(Workspace workspace)
		{
			m_workspace = workspace;
			PauseTimeout = new PauseTimeoutViewModel();
			m_window = new KeySync_W(this);
			// KeyDefinitions must be set before CurrentKeyDef reads its first entry; that
			// assignment also computes the initial KeyToUse of "<Any>".
			KeyDefinitions = new List<string>(keys);
			CurrentKeyDef = KeyDefinitions.First();
			CurrentViewModel = PauseTimeout;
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
			// Both handlers stay attached until the broker's end-of-spy event removes them.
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
			// The module is the text between the first character and the first '|', so
			// "[app|Title]" gives "app". Checking either option clears the other field.
			if (ModuleChecked)
			{
				ModuleText = windowDescriptor.Substring(1, windowDescriptor.IndexOf('|') - 1);
				WindowText = "";
			}

			if (WindowChecked)
			{
				WindowText = windowDescriptor;
				ModuleText = "";
			}
		}
 
		public ICommand OnModifierKeyCommand { get { return CommandFactory.GetCommand(OnModifierKey); } }
		/// <summary>
		/// Toggles a modifier on or off; the call is ignored while no base key is selected.
		/// </summary>
		private void OnModifierKey(object parameter) 
		{
			if (string.IsNullOrEmpty(m_CurrentKeyDef)) return;

			var text = (string)parameter;
			if (pressedKeys.Contains(text))
				pressedKeys.Remove(text);
			else
				pressedKeys.Add(text);

			computeKeyToUse();
		}

		public ICommand PasteCommand { get { return CommandFactory.GetCommand(OnPaste, m_workspace.NonNullActiveDocument); } }
		private void OnPaste(object parameter) 
		{
			var text = "";
			var str = PauseTimeout.CustomTimeframe ? " " + PauseTimeout.Timeframe + " secs " : " ";
			text += "Pause" + str + "until\n";
			text += "\t" + "Key(\"" + KeyToUse + "\")\n";
			text += getModuleText();
			text += "PauseFalse\n";
			text += "\t" + PauseTimeout.FailureText + "\n";
			text += PauseTimeout.EndScriptOnPauseCheck ? "\t" + "End\n" : "";
			text += "EndPause\n";

			m_workspace.ActiveDocument.InsertText(text, -1);
			m_window.Close();
		}

		/// <summary>
		/// The module option wins over the window option; with neither checked, no location line is
		/// written.
		/// </summary>
		private string getModuleText() 
		{
			if (ModuleChecked) return "\tInModule(\"" + ModuleText + "\")\n";
			else if (WindowChecked) return "\tInWindow(" + WindowText + ")\n";
			else return "";
		}
	}
}
