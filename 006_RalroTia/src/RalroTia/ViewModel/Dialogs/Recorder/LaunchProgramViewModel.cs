using System.Linq;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Windows.Input;
using Microsoft.Win32;
using System;
using RalroTia.Command;
using System.Collections.Generic;

namespace RalroTia.ViewModel.Dialogs.Recorder
{
    /// <summary>
    /// Program launch page of the Start Recording dialog. The program is started first, then its
    /// Shell line is inserted and recording begins.
    /// </summary>
    class LaunchProgramViewModel : LauncherViewModelBase
    {
        private StartRecorderViewModel m_recorderViewModel;
        private ProcessWindowStyle m_processWindowStyle;
        private string m_openingMode;
        private string m_showMode;

        public LaunchProgramViewModel(StartRecorderViewModel recorderViewModel)
        {
            m_recorderViewModel = recorderViewModel;

            // Defaults to "Normal", which sets m_showMode to "1" and ProcessWindowStyle.Normal
            // before any code is generated.
            OpeningMode = OpeningModeList[0];
        }

        /// <summary>
        /// Nothing is pending to cancel here, because the program is started synchronously in
        /// OnStartRecording.
        /// </summary>
        public override void CancelRecording()
        {
        }

        /// <summary>
        /// Stores the value indicating the path of the program to run.
        /// Bound to the TextEdit used for program selection.
        /// </summary>
        public string SelectedProgram { get; set; }

        public ICommand SelectProgramCommand => CommandFactory.GetCommand(OnSelectProgram);

        protected void OnSelectProgram(object parameter)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "All files|*.*";
            if (dlg.ShowDialog() == true)
            {
                SelectedProgram = dlg.FileName;
                RaisePropertyChanged("SelectedProgram");
            }
        }

        /// <summary>
        /// Stores the value indicating the parameters used to run the program.
        /// Bound to the TextEdit used for parameter selection.
        /// </summary>
        public string SelectedParams { get; set; }

        public ICommand SelectParamsCommand => CommandFactory.GetCommand(OnSelectParams);

        protected void OnSelectParams(object parameter)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "All files|*.*";
            if (dlg.ShowDialog() == true)
            {
                // The chosen file becomes the parameter text as is. Quoting is applied later in
                // RunProgramInShell.
                SelectedParams = dlg.FileName;
                RaisePropertyChanged("SelectedParams");
            }
        }

        /// <summary>
        /// Stores the value indicating the starting directory of the program.
        /// Bound to the TextEdit used for the starting directory selection.
        /// </summary>
        public string SelectedWorkingDir { get; set; }

        public ICommand SelectWorkingDirCommand => CommandFactory.GetCommand(OnSelectWorkingDir);

        protected void OnSelectWorkingDir(object parameter)
        {
            System.Windows.Forms.FolderBrowserDialog folderDlg = new System.Windows.Forms.FolderBrowserDialog();
            if (folderDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SelectedWorkingDir = folderDlg.SelectedPath;
                RaisePropertyChanged("SelectedWorkingDir");
            }
        }

        /// <summary>
        /// Implements the ComoboBox that allows selection of the window style that will be used to run the selected program.
        /// Hooks up the OpeningModeList with the ComboBox.
        /// </summary>
        public List<string> OpeningModeList
        {
            get
            {
                // A new list is built on each read. These strings must match the cases in
                // OpeningMode exactly.
                return new List<string>() { "Normal", "Maximized", "Minimized" };
            }
        }

        /// <summary>
        /// Implements the ComboBox that allows selection of the open window style that will be used.
        /// Hooks up the OpeningMode with the ComboBox.
        /// </summary>
        public string OpeningMode
        {
            get { return m_openingMode; }
            set
            {
                m_openingMode = value;

                // A value outside the list updates m_openingMode but keeps the previous window
                // style and show mode.
                switch (value)
                {
                    case "Normal":
                        m_processWindowStyle = ProcessWindowStyle.Normal;
                        // Show-mode digits written into Shell: Normal 1, Minimized 2, Maximized 3.
                        m_showMode = "1";
                        break;

                    case "Maximized":
                        m_processWindowStyle = ProcessWindowStyle.Maximized;
                        m_showMode = "3";
                        break;

                    case "Minimized":
                        m_processWindowStyle = ProcessWindowStyle.Minimized;
                        m_showMode = "2";
                        break;
                }
            }
        }

        public string GeneratedShellCode
        {
            get
            {
                string code = "";

                string workDir = SelectedWorkingDir;
                if (!string.IsNullOrEmpty(workDir))
                {
                    code = "ChDir(\"" + workDir + "\")\n";
                }

                string program = SelectedProgram;
                // A null program produces an empty literal "".
                string program2 = decorate(program ?? "");
                string parameters = SelectedParams;
                string parameters2 = "";

                if (!string.IsNullOrEmpty(parameters))
                {
                    parameters2 = decorateParams(parameters);
                }

                // Example: folder C:\w, program C:\a.exe, parameters x.txt, Maximized give
                // ChDir("C:\w")\nShell("C:\a.exe"+" "+"x.txt", 3).
                return code + "Shell(" + program2 + parameters2 + ", " + m_showMode + ")";
            }
        }

        private string decorateChr(string v)
        {
            return "Chr$(34)+\"" + v + "\"+Chr$(34)";
        }

        private string decorate(string str)
        {
            if (str.Contains("\""))
            {
                // if more words containing spaces are quoted,
                // split them in pieces separated by spaces; the words outside quotes are kept unquoted.

                Regex r = new Regex("\"[^\"]*\"|[^\"\\s]+");  
                var matches = r.Matches(str);
                string[] words = matches.Cast<Match>().Select(m => m.Value).ToArray();
                // Example: "C:\Program Files\a.exe" gives Chr$(34)+"C:\Program
                // Files\a.exe"+Chr$(34). An empty quoted pair "" gives Chr$(34)+""+Chr$(34).
                return string.Join("+\" \"+", words.Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => s[0] == '"' ? decorateChr(s.Trim('"')) : "\"" + s + "\"").ToArray());
            }

            return "\"" + str + "\"";
        }

        private string decorateParams(string parameters)
        {
            if (parameters.Contains("\""))
            {
                return "+\" \"+" + decorate(parameters);
            }
            return "+\" \"+" + decorate(parameters);
        }

        /// <summary>
        /// Recording can start only when a program path has been entered.
        /// </summary>
        public ICommand StartRecordingCommand => CommandFactory.GetCommand(OnStartRecording, (object p) => { return !string.IsNullOrEmpty(SelectedProgram); });

        private bool RunProgramInShell()
        {
            string cmdLine = SelectedParams;
            // Quotes are added only when the whole text is an existing file whose path contains a
            // space. Other text is passed as typed, so separate arguments stay separate.
            if (!string.IsNullOrEmpty(cmdLine) && cmdLine.Contains(" ") && System.IO.File.Exists(cmdLine)) // one chosen file
                cmdLine = "\"" + cmdLine + "\"";

            ProcessStartInfo start = new ProcessStartInfo
            {
                WorkingDirectory = SelectedWorkingDir,
                Arguments = cmdLine,
                FileName = SelectedProgram,
                UseShellExecute = false,
                WindowStyle = m_processWindowStyle
            };

            Process process = null;
            try
            {
                process = Process.Start(start);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Error starting the program '" + SelectedProgram + "', in directory '" + SelectedWorkingDir + "' using the arguments '" + cmdLine + "'. Error message: '" + ex.Message + "'", "Error");
            }

            // False when Start throws, which shows a message, or returns null, which shows
            // nothing.
            return (process != null);
        }

        protected void OnStartRecording(object parameter)
        {
            if (!RunProgramInShell())
                return;

            // Text is inserted only after the program has started.
            m_recorderViewModel.m_workspace.ActiveDocument.InsertText(GeneratedShellCode);
            m_recorderViewModel.StartTheRecorder();
        }
    }
}
