using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using RalroTia.Command;
using RalroTia.View.Dialogs.Wizards;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Wizards
{
    /// <summary>
    /// Wizard that builds a "Shell(program + params, mode)" call, optionally preceded by ChDir.
    /// </summary>
    public class Shell : ViewModelBase
    {
        private Workspace theWorkspace;
        private Shell_W m_window;

        internal Shell(Workspace theWorkspace)
        {
            this.theWorkspace = theWorkspace;
            m_window = new Shell_W(this);
            // Setting the mode before the dialog opens makes m_showMode "1" before any code is
            // generated.
            OpeningMode = OpeningModeList[0];
            m_window.ShowDialog();
        }

        public string SelectedProgram { get; set; }

        public ICommand SelectProgramCommand => CommandFactory.GetCommand<object>(OnSelectProgram);

        protected void OnSelectProgram(Object parameter)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "All files|*.*";
            if (openFileDialog.ShowDialog() == true)
            {
                // The path is stored already quoted. For example, C:\a.exe is stored as
                // "C:\a.exe".
                SelectedProgram = decorate(openFileDialog.FileName);
                RaisePropertyChanged("SelectedProgram");
            }

        }

        public string SelectedParams { get; set; }

        public ICommand SelectParamsCommand => CommandFactory.GetCommand<object>(OnSelectParams);

        protected void OnSelectParams(Object parameter)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "All files|*.*";
            if (openFileDialog.ShowDialog() == true)
            {
                SelectedParams = decorate(openFileDialog.FileName);
                RaisePropertyChanged("SelectedParams");
            }

        }

        public string SelectedWorkingDir { get; set; }

        public ICommand SelectWorkingDirCommand => CommandFactory.GetCommand<object>(OnSelectWorkingDir);

        protected void OnSelectWorkingDir(Object parameter)
        {
            System.Windows.Forms.FolderBrowserDialog openDialog = new System.Windows.Forms.FolderBrowserDialog();

            if (openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SelectedWorkingDir = openDialog.SelectedPath;
                RaisePropertyChanged("SelectedWorkingDir");
            }
        }

        /// <summary>
        /// A new list is returned on every read. Index 0 is "Normal".
        /// </summary>
        public List<string> OpeningModeList { get => new List<string> { "Normal", "Minimized", "Maximized" }; }

        private string m_openingMode;
        private string m_showMode;
        public string OpeningMode 
        { 
            get => m_openingMode;
            set
            {
                m_openingMode = value;
                // A value outside the three known names passes through unchanged as the show
                // argument.
                m_showMode = value;
                switch (value)
                {
                    case "Normal":
                        m_showMode = "1";
                        break;
                    case "Minimized":
                        m_showMode = "2";
                        break;
                    case "Maximized":
                        m_showMode = "3";
                        break;
                    default:
                       break;
                }
                RaisePropertyChanged("OpeningMode");
            }
        }

        public string GeneratedShellCode 
        {
            get
            {
                string headerCode = "";
                string dir = SelectedWorkingDir;
                if (!string.IsNullOrEmpty(dir))
                {
                    headerCode = $"ChDir(\"{dir}\")\n";
                }
                string program = SelectedProgram;
                // A stored "C:\a.exe" contains quotes, so this becomes
                // Chr$(34)+"C:\a.exe"+Chr$(34).
                string programCode = decorate(program ?? "");
                string param = SelectedParams;
                string paramsCode = "";
                if (!String.IsNullOrEmpty(param))
                {
                    paramsCode = decorateParams(param);
                }
                // Example with dir C:\w and mode Normal: ChDir("C:\w") then
                // Shell(Chr$(34)+"C:\a.exe"+Chr$(34), 1).
                return $"{headerCode}Shell(" + programCode + paramsCode + $", {m_showMode})";
            }
        }

        private string decorateChr(string v)
        {
            return $"Chr$(34)+\"{v}\"+Chr$(34)";
        }

        private string decorate(string str)
        {
            if (str.Contains("\""))
            {
                // Quoted runs become Chr$(34)+"..."+Chr$(34), and bare words become "word". They
                // are joined with +" "+, so `run "my file"` gives "run"+" "+Chr$(34)+"my
                // file"+Chr$(34).
                System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(@"\""[^\""]*\""|[^\""\s]+"); // quoted parts, and the words outside quotes
                string[] stringsBetweenParams = rgx.Matches(str).Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value).ToArray();
                return string.Join("+\" \"+", stringsBetweenParams.Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => s[0] == '"' ? decorateChr(s.Trim('"')) : $"\"{s}\"").ToArray());
            }
            else
            {
                // Without quotes, the whole string, spaces included, becomes one literal.
                return $"\"{str}\"";
            }
        }

        private string decorateParams(string parameters)
        {
            if (parameters.Contains("\""))
            {
                // Prefixes a space separator so the parameters follow the program text.
                return "+\" \"+" + decorate(parameters);
            }
            else return "+\" \"+" + decorate(parameters);
        }

        /// <summary>
        /// Pasting requires an active document and a chosen program.
        /// </summary>
        public IEnhancedCommand PasteCommand => CommandFactory.GetCommand<object>(
                OnPaste, param => theWorkspace.NonNullActiveDocument(param) &&
                                                !String.IsNullOrEmpty(SelectedProgram)
                );

        private void OnPaste(Object parameter)
        {
            theWorkspace.ActiveDocument.InsertText(GeneratedShellCode, -1);
            m_window.Close();
        }
    }
}
