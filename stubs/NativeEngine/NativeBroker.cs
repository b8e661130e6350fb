// Stand-in for the native automation engine's facade CLI.NativeBroker (in the real product a C++/CLI
// wrapper around the WinTask compiler, runner, debugger, recorder, spy, capture and licence code).
// A plain stand-in that lets the editor's code run:
// - licence: every answer is a refusal; no update is ever needed;
// - compiler: a source file that exists compiles into the .rob beside it, a missing one reports an error,
//   both through CompilingFileCallback / CompilingStatusCallback ("success" when done);
// - runner and debugger: there is no interpreter here; a run ends at once (ExecEndedCallback), the debugger
//   walks the lines of the file it was set up with, stopping at the breakpoints it was sent;
// - recorder: keeps its state and the settings it was given; it records nothing (no hooks here), and a stop
//   is reported to the editor over the editor's pipe ("recorderStopped"), as the native recorder does;
//   a recording started after StartWizard (the new-script wizard, which the native wizard ends) has nothing
//   to record and ends at once, reported the same way; one started from the toolbar waits for StopRecord;
// - picks that need a user and a screen (spy, window, area, image, text, coordinates, OCR, bitmap check)
//   raise their event with an empty result: nothing picked, IntPtr.Zero, empty text, empty area.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace CLI {
    /// <summary>What the spy may pick.</summary>
    public enum SpySelectionMode {
        ANY,
        Window,
        CHECKED_WINDOW,
        SpyToWindow,
        SPY_DATA_ALL_WINDOWS,
        UIElement,
        Html,
        HTMLObject,
        sPages
    }

    public enum CheckBitmapResult {
        Indefinite,
        Ok,
        Wrong
    }

    /// <summary>The breakpoints of one source file, as the debugger receives them (1-based lines).</summary>
    public class BreakpointsInFile {
        public List<int> lines;
        public string srcPath;
    }

    /// <summary>Ids of the messages sent to the Client over its pipe: the strings it dispatches on.</summary>
    public static class MessageIDclient {
        public const string schedView = "schedView";
        public const string refreshFileList = "refreshFileList";
    }

    public class NativeBroker {
        private enum RecordState { Stopped, Recording, Suspended }

        private const string EncryptionKey = "NativeEngineStandIn";

        private RecordState m_recordState = RecordState.Stopped;
        private RalroTia.Native.RecordSettingsBroker m_recordSettings;
        private int? m_wizardId;
        private RalroTia.Native.Broker.WINTASK_EDITORTYPE m_editorType;

        private bool m_checkBitmapCancelled;

        private string m_debugSrc;
        private string[] m_debugLines = new string[0];
        private int m_debugLine;
        private bool m_debugging;
        private readonly Dictionary<string, SortedSet<int>> m_breakpoints = new Dictionary<string, SortedSet<int>>();
        private string m_runToCursorSrc;
        private int m_runToCursorLine;

        public SendCompilingFileDelegate CompilingFileCallback { get; set; }
        public SendCompilingStatusDelegate CompilingStatusCallback { get; set; }
        public SendDebugLineReachedDelegate DebugLineReachedCallback { get; set; }
        public SendDebugStoppedDelegate DebugStoppedCallback { get; set; }
        public SendExecEndedDelegate ExecEndedCallback { get; set; }

        public event Win32SpyInfoDelegate Win32SpyInfoEvent;
        public event HtmlSpyInfoDelegate HtmlSpyInfoEvent;
        public event UiaSpyInfoDelegate UiaSpyInfoEvent;
        public event SendAreaDelegate SendAreaEvent;
        public event SendAreaOcrDelegate SendAreaOcrEvent;
        public event SendAreaOcrDelegate SendOcrEvent;
        public event SendClickOcrDelegate SendClickOcrEvent;
        public event SendCoordinatesDelegate SendCoordinatesEvent;
        public event SendDefineAreaDelegate SendDefineAreaEvent;
        public event SendDescriptorDelegate SendWindowEvent;
        public event SendEndSpyDelegate SendEndSpyEvent;
        public event SendImageInfoDelegate SendImageInfoEvent;
        public event SendTextDelegate SendTextEvent;
        // the code the recorder records for the new-script wizard: nothing is recorded here
        public event RecorderCodeDelegate RecorderCodeEvent;

        /// <summary>The editor's pipe the recorder reports to (a setting, so that tests point it at their own pipe).</summary>
        public string EditorPipeName { get; set; } = TaskToolNet.Constants.EDITOR_WND_PIPE_NAME;

        #region Licence and update
        public bool VerifyLicenseCheckDemo() { return false; }
        public bool ShowDemoDialog() { return false; }
        public bool IsProLicense() { return false; }
        public bool SoftwareNeedsUpdate() { return false; }
        public void CheckForUpdates() { }

        public string GetWinTaskVersion() { return "stand-in"; }

        public void GetCredentials(out string name, out string company, out string localKey, out string onlineKey, out string message) {
            name = "stand-in";
            company = "";
            localKey = "";
            onlineKey = "";
            message = "Native engine stand-in: no licence.";
        }
        #endregion

        /// <summary>Encodes the text reversibly: its UTF-8 bytes XOR a repeated key, written as hex.</summary>
        public void GetEncryptedString(string plain, ref string encrypted) {
            byte[] bytes = Encoding.UTF8.GetBytes(plain ?? "");
            var sb = new StringBuilder(bytes.Length * 2);
            for (int i = 0; i < bytes.Length; i++) {
                sb.Append(((byte)(bytes[i] ^ EncryptionKey[i % EncryptionKey.Length])).ToString("X2"));
            }
            encrypted = sb.ToString();
        }

        #region Compiler and runner
        public void CompileOnly(string srcPath, string args) {
            CompilingFileCallback?.Invoke(srcPath);
            if (string.IsNullOrEmpty(srcPath) || !File.Exists(srcPath)) {
                CompilingStatusCallback?.Invoke("Error: source file not found: " + srcPath);
                return;
            }
            try {
                string text = File.ReadAllText(srcPath);
                File.WriteAllText(Path.ChangeExtension(srcPath, ".rob"),
                    "' compiled by the native engine stand-in from " + Path.GetFileName(srcPath) + "\r\n" + text, Encoding.UTF8);
            } catch (Exception e) {
                CompilingStatusCallback?.Invoke("Error: " + e.Message);
                return;
            }
            CompilingStatusCallback?.Invoke("success");
        }

        /// <summary>There is no interpreter here: the run ends at once.</summary>
        public void ExecuteOnly(string robPath) {
            Post(() => ExecEndedCallback?.Invoke());
        }

        /// <summary>Writes &lt;src&gt;_launcher.EXE holding the compiled script; false when there is no .rob.</summary>
        public bool CreateStandaloneExe(string srcPathWithoutExt, string name) {
            string rob = srcPathWithoutExt + ".rob";
            if (!File.Exists(rob)) return false;
            try {
                File.WriteAllText(srcPathWithoutExt + "_launcher.EXE",
                    "' launcher of " + name + " (native engine stand-in)\r\n" + File.ReadAllText(rob), Encoding.UTF8);
                return true;
            } catch (IOException) {
                return false;
            } catch (UnauthorizedAccessException) {
                return false;
            }
        }
        #endregion

        #region Debugger
        public void SetupDebug(string srcPath, string args) {
            m_debugSrc = srcPath;
            m_debugLines = File.Exists(srcPath) ? File.ReadAllLines(srcPath) : new string[0];
            m_debugLine = 0;
            m_runToCursorSrc = null;
            m_debugging = true;
        }

        public void SendBreakpoints(List<BreakpointsInFile> breakpoints) {
            m_breakpoints.Clear();
            foreach (var file in breakpoints) {
                if (file?.srcPath == null || file.lines == null) continue;
                if (!m_breakpoints.TryGetValue(file.srcPath, out var set)) {
                    m_breakpoints[file.srcPath] = set = new SortedSet<int>();
                }
                set.UnionWith(file.lines);
            }
        }

        public void AddRunToCursorBreakpoint(int line, string srcPath) {
            m_runToCursorSrc = srcPath;
            m_runToCursorLine = line;
        }

        public void StartDebug() { Post(RunToNextStop); }
        public void DebugStepInto() { Post(StepToNextLine); }
        public void DebugStepOver() { Post(StepToNextLine); }
        // No procedures are tracked: stepping out runs on to the next stop.
        public void DebugStepOut() { Post(RunToNextStop); }

        public void StopDebug() {
            Post(() => {
                m_debugging = false;
                DebugStoppedCallback?.Invoke();
            });
        }

        private void RunToNextStop() {
            if (!m_debugging) return;
            var stops = new List<int>();
            if (m_debugSrc != null && m_breakpoints.TryGetValue(m_debugSrc, out var set)) stops.AddRange(set);
            if (m_runToCursorSrc != null && string.Equals(m_runToCursorSrc, m_debugSrc)) stops.Add(m_runToCursorLine);
            var next = stops.Where(l => l > m_debugLine && l <= m_debugLines.Length).DefaultIfEmpty(0).Min();
            if (next == 0) {
                EndDebug();
                return;
            }
            if (m_runToCursorSrc != null && next == m_runToCursorLine) m_runToCursorSrc = null;
            StopAt(next);
        }

        private void StepToNextLine() {
            if (!m_debugging) return;
            int next = m_debugLine + 1;
            while (next <= m_debugLines.Length && string.IsNullOrWhiteSpace(m_debugLines[next - 1])) next++;
            if (next > m_debugLines.Length) {
                EndDebug();
                return;
            }
            StopAt(next);
        }

        private void StopAt(int line) {
            m_debugLine = line;
            DebugLineReachedCallback?.Invoke(m_debugSrc, line);
        }

        private void EndDebug() {
            m_debugging = false;
            m_debugLine = 0;
            ExecEndedCallback?.Invoke();
            DebugStoppedCallback?.Invoke();
        }

        // Run and debug reports reach the caller after its command has returned, on its own thread when it has
        // a synchronization context (the editor's UI thread), at once otherwise.
        private static void Post(Action action) {
            var context = SynchronizationContext.Current;
            if (context != null) {
                context.Post(_ => action(), null);
            } else {
                action();
            }
        }
        #endregion

        #region Recorder
        public void StartWizard(int wizardId, RalroTia.Native.Broker.WINTASK_EDITORTYPE editorType) {
            m_wizardId = wizardId;
            m_editorType = editorType;
        }

        public void Record(RalroTia.Native.RecordSettingsBroker settings) {
            m_recordSettings = settings;
            m_recordState = RecordState.Recording;
            if (m_wizardId.HasValue) {
                m_wizardId = null;
                StopRecord();
            }
        }

        public void SuspendRecord() {
            if (m_recordState == RecordState.Recording) m_recordState = RecordState.Suspended;
        }

        public void ResumeRecord() {
            if (m_recordState == RecordState.Suspended) m_recordState = RecordState.Recording;
        }

        public void StopRecord() {
            bool wasRecording = m_recordState != RecordState.Stopped;
            m_recordState = RecordState.Stopped;
            if (!wasRecording) return;
            using (var client = new TaskToolNet.NamedPipeClient(EditorPipeName)) {
                client.PostRequestMessage(new TaskToolNet.BinaryArchive().In("recorderStopped").GetData());
            }
        }
        #endregion

        #region Browsers
        public bool IsIeBrowserInstalled() { return false; }
        public bool ChromeInstalled() { return false; }
        public bool FirefoxInstalled() { return false; }
        public bool EdgeBrowserInstalled() { return false; }

        /// <summary>No browser here: the "browser is working" flag (a native int) is cleared and false returned.</summary>
        public bool StartBrowser(string browserCode, string address, int windowState, IntPtr isBrowserWorkingFlag) {
            if (isBrowserWorkingFlag != IntPtr.Zero) Marshal.WriteInt32(isBrowserWorkingFlag, 0);
            return false;
        }
        #endregion

        #region Spy
        public void StartSpy(SpySelectionMode mode) {
            Win32SpyInfoEvent?.Invoke(new Win32SpyInfo());
        }

        // No element is spied: there is no parent or child to move to.
        public void SpyGoToParent() { }
        public void SpyGoToChild() { }
        public void FreeSpyResources() { }

        /// <summary>Takes the checked state of each attribute from the names given.</summary>
        public void UpdateHtmlSpyInfo(HtmlSpyInfo info, List<string> checkedAttributeNames) {
            for (int i = 0; i < info.m_HtmlAttributes.Count; i++) {
                var attribute = info.m_HtmlAttributes[i];
                attribute.m_check = checkedAttributeNames.Contains(attribute.m_name);
                info.m_HtmlAttributes[i] = attribute;
            }
        }

        // No page and no window can be found here.
        public bool ContentValidation(HtmlSpyInfo info, string newContent) { return false; }
        public bool ValidateSpyWindow(string windowDescriptor) { return false; }
        public string CaptureData(IntPtr hWnd) { return ""; }

        public void StartGetWindow() {
            SendEndSpyEvent?.Invoke();
        }

        public void StartGetCoordinates(bool screenCoordinates) {
            SendCoordinatesEvent?.Invoke("", Point.Empty);
        }
        #endregion

        #region Capture
        public void StartCaptureArea() {
            SendAreaEvent?.Invoke("", Rectangle.Empty);
        }

        public void StartCaptureAreaOcr(string tessLang) {
            SendAreaOcrEvent?.Invoke("", "", Rectangle.Empty, IntPtr.Zero);
        }

        public void StartCaptureOcr(string tessLang) {
            SendOcrEvent?.Invoke("", "", Rectangle.Empty, IntPtr.Zero);
        }

        public void StartCaptureClickOcr(string tessLang) {
            SendClickOcrEvent?.Invoke("", "", Rectangle.Empty, IntPtr.Zero, IntPtr.Zero);
        }

        public void StartSelectArea() {
            SendDefineAreaEvent?.Invoke(Rectangle.Empty);
        }

        public void StartSelectImage() {
            SendImageInfoEvent?.Invoke(IntPtr.Zero, "", Rectangle.Empty);
        }

        public void StartSelectText() {
            SendTextEvent?.Invoke("", "", Rectangle.Empty);
        }

        public bool CheckClickOcr(IntPtr hWnd, Rectangle area, string tessLang, string text, int xOffset, int yOffset) {
            return false;
        }

        // The stand-in hands out no native bitmap: there is nothing to copy or free.
        public void CopyBitmap(IntPtr destScan0, IntPtr hBitmap, int width, int height) { }
        public void FreeImageResources(IntPtr hBitmap) { }

        public void StartCheckBitmap() {
            m_checkBitmapCancelled = false;
        }

        public void CancelCheckBitmap() {
            m_checkBitmapCancelled = true;
        }

        /// <summary>Indefinite when cancelled or without an image; otherwise the image is not on a screen here.</summary>
        public CheckBitmapResult PerformCheckBitmap(IntPtr hBitmap, int confidence) {
            if (m_checkBitmapCancelled || hBitmap == IntPtr.Zero) return CheckBitmapResult.Indefinite;
            return CheckBitmapResult.Wrong;
        }
        #endregion
    }
}
