/*
 * Wizard model for recording a new script. Its four page view models collect the application or
 * browser, the start folder and arguments, and the script name. Finishing the wizard starts the
 * chosen program or browser, minimizes the windows, and writes the matching start line to the
 * script file, replacing its contents. It then appends every code chunk the recorder raises. When
 * the workspace reports that recording stopped, the handlers are removed, the main window is
 * restored, and the script is opened in the editor.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using RalroTia.ViewModel.Base;
using System.Windows.Input;
using RalroTia.Command;
using RalroTia.View.Dialogs.NewScriptWizard;
using static RalroTia.Native.Broker;
using RalroTia.Settings;

namespace RalroTia.ViewModel.Dialogs.NewScriptWizard
{
    public class NewScriptWizardViewModel : ViewModelBase
    {
        private WizardWindow _wizardWindow;

        public ApplicationSelectorViewModel ApplicationSelectorPage { get; set; } = new ApplicationSelectorViewModel();

        public ApplicationStartViewModel ApplicationStartPage { get; set; } = new ApplicationStartViewModel();

        public ScriptNamingViewModel ScriptNamingPage { get; set; } = new ScriptNamingViewModel();

        public BrowserStartViewModel BrowserStartPage { get; set; } = new BrowserStartViewModel();
        private readonly Workspace m_workspace;
        // ---------------------------------------------------------------------------------

        internal NewScriptWizardViewModel(Workspace workspace)
        {
            m_workspace = workspace;

            _wizardWindow = new WizardWindow(this);

            _wizardWindow.WizardCancel += _wizardWindow_WizardCancel;
            _wizardWindow.WizardFinish += _wizardWindow_WizardFinish;

            _wizardWindow.ShowDialog();
        }

        // ========================================================
        public string GeneratedShellCode
        {
            get
            {
                // For example, program C:\a.exe with document doc.txt and no folder gives
                // Shell("C:\a.exe"+" "+"doc.txt", 1). A start folder adds a ChDir line before it.
                if (ApplicationSelectorPage.ApplicationType == AppType.WinApp)
                {
                    string setPath = "";
                    string inDir = ApplicationStartPage.StartInFolderSelectionGroup.Content;
                    if (!string.IsNullOrEmpty(inDir))
                    {
                        setPath = "ChDir(\"" + inDir + "\")\n";
                    }

                    string prog = ApplicationStartPage.ProgramSelectionGroup.Content;
                    string decorProg = decorate(prog ?? "");

                    string param = ApplicationStartPage.DocumentSelectionGroup.Content;
                    string decorParam = "";
                    if (!string.IsNullOrEmpty(param))
                    {
                        decorParam = decorateParams(param);
                    }

                    return setPath + "Shell(" + decorProg + decorParam + ", 1)";
                }

                // Any non-WinApp type is treated as a browser. Its name is looked up in AppTypeStr
                // by the enum's integer value.
                return "StartBrowser(\"" + BrowserCode + "\", \"\"," + BrowserWindowState + ")";
            }
        }

        private string BrowserCode => ApplicationSelectorViewModel.AppTypeStr[(int)ApplicationSelectorPage.ApplicationType];
        /// <summary>
        /// 3 when OpenMaximized is set, otherwise 1. The same value is used for the generated line
        /// and for the live browser start.
        /// </summary>
        private int BrowserWindowState => BrowserStartPage.OpenMaximized ? 3 : 1;

        private string decorateChr(string v)
        {
            // The text is wrapped in Chr$(34) on both sides, so the script string itself contains
            // the quote characters.
            return "Chr$(34)+\"" + v + "\"+Chr$(34)";
        }

        private string decorate(string str)
        {
            if (str.Contains("\""))
            {
                Regex reg = new Regex("\"[^\"]*\"|[^\"\\s]+"); // quoted parts, and the words outside quotes
                string[] found = reg.Matches(str).Cast<Match>().Select(m => m.Value).ToArray();
                // For example, "C:\Program Files\x.exe" -a becomes Chr$(34)+"C:\Program
                // Files\x.exe"+Chr$(34)+" "+"-a". Quoted parts keep their quotes through Chr$(34),
                // and bare words are quoted plainly.
                return string.Join("+\" \"+",
                    (found.Where(s => (!string.IsNullOrWhiteSpace(s))).Select(s => s[0] == '"' ? decorateChr(s.Trim('"')) : "\"" + s + "\"")).ToArray());
            }

            return "\"" + str + "\"";
        }

        private string decorateParams(string parameters)
        {
            // The result always starts with the +" "+ joiner, so it can be appended directly after
            // the decorated program.
            if (parameters.Contains("\""))
                return "+\" \"+" + decorate(parameters);

            return "+\" \"+" + decorate(parameters);
        }
        // ========================================================
        public ICommand RecordCommand => CommandFactory.GetCommand(OnRecord);

        private void OnRecord(object parameter)
        {
            // If the program or browser does not start, nothing is written and the windows stay as
            // they are.
            if (!RunProgramInShell()) return;
          
            _wizardWindow.WindowState = WindowState.Minimized;
            Application.Current.MainWindow.WindowState = WindowState.Minimized;

            // Overwrites the script with the start line only. On failure only the main window is
            // restored.
            if (!writeCodeToFile(GeneratedShellCode))
            {
                Application.Current.MainWindow.WindowState = WindowState.Normal;
                return;
            }

            // Both handlers are attached before StartWizard and Record run.
            Workspace.s_broker.RecorderCodeEvent += S_broker_RecorderCodeEvent;
            m_workspace.RecorderStopped += OnRecorderStopped;
            Workspace.s_broker.StartWizard((int)HWIZARD.HWIZARD_SCRIPT, WINTASK_EDITORTYPE.TASKTOOL);

            // The current recorder settings are copied into a native settings object, which is
            // passed to Record.
            var recorderSettings = new Native.RecordSettingsBroker();
            RecorderSettings.SetValuesForNativeBroker(recorderSettings);
            Workspace.s_broker.Record(recorderSettings);
        }

        private bool writeCodeToFile(string code, bool append = false)
        {
            try
            {
                // With append false, StreamWriter creates or truncates the file. With append true,
                // it adds to the end.
                using (StreamWriter writer = new StreamWriter(ScriptNamingPage.ScriptFullPath, append))
                {
                    writer.Write(code);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Could not write to '" + ScriptNamingPage.ScriptFullPath + "'. Error message: '" + e.Message + "'", "Error");
                return false;
            }

            return true;
        }

        private void S_broker_RecorderCodeEvent(string code)
        {
            // The result is ignored. Each failing chunk shows its own error message, and recording
            // continues.
            writeCodeToFile(code, true);
        }

        // the recording is over: the script written is opened in the editor
        private void OnRecorderStopped()
        {
            // Both handlers are removed, so a later recording does not write into this script.
            Workspace.s_broker.RecorderCodeEvent -= S_broker_RecorderCodeEvent;
            m_workspace.RecorderStopped -= OnRecorderStopped;
            Application.Current.MainWindow.WindowState = WindowState.Normal;
            m_workspace.OpenFileInActiveDocument(ScriptNamingPage.ScriptFullPath, true);
        }

        private bool RunProgramInShell()
        {
            if (ApplicationSelectorPage.ApplicationType != AppType.WinApp)
            {
                // A 4-byte buffer holding 1 is passed to StartBrowser and freed right after the
                // call returns.
                IntPtr isBrowserWorking = TaskToolNet.MiscTools.AllocPtr(4);
                TaskToolNet.MiscTools.WritePtrAsInt32(isBrowserWorking, 1);
                bool started = Workspace.s_broker.StartBrowser(BrowserCode, "", BrowserWindowState, isBrowserWorking);
                TaskToolNet.MiscTools.FreePtr(ref isBrowserWorking);
                return started;
            }

            string inDir = ApplicationStartPage.StartInFolderSelectionGroup.Content;
            string prog = ApplicationStartPage.ProgramSelectionGroup.Content;
            string param = ApplicationStartPage.DocumentSelectionGroup.Content;

            // An argument containing a space is quoted as a whole. For example, my doc.txt is
            // passed as "my doc.txt".
            if (!string.IsNullOrEmpty(param) && param.Contains(" "))
                param = "\"" + param + "\"";

            // With UseShellExecute false, FileName is started as a program directly rather than
            // through shell file associations.
            var startInfo = new ProcessStartInfo()
            {
                WorkingDirectory = inDir,
                Arguments = param,
                FileName = prog,
                UseShellExecute = false
            };

            try
            {
                var process = Process.Start(startInfo);
                // Process.Start can return null without throwing, which is also reported as a
                // failure.
                return (process != null);
            }
            catch (Exception e)
            {
                MessageBox.Show("Error starting the program '" + prog + "', in directory '" + inDir + "' using the arguments '" + param + "'. Error message: '" + e.Message + "'", "Error");
                return false;
            }
        }

        /// <summary>
        /// Finishing the wizard is what starts the recording. Cancelling runs the empty handler
        /// below.
        /// </summary>
        private void _wizardWindow_WizardFinish()
        {
            OnRecord(null);
        }

        private void _wizardWindow_WizardCancel()
        {
        }
        // ---------------------------------------------------------------------------------
    }
}
