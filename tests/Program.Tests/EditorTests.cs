using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Utils;
using RalroTia.Autocomplete;
using RalroTia.Debugging;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Groups.Capture;
using TaskToolNet;
using Xunit;

namespace Program.Tests {
    // The editor's own paths that run without WPF; Workspace, FileViewModel and the views cannot load here.
    public class EditorTests {
        static string TempSrc(string text) {
            string path = Path.Combine(Path.GetTempPath(), "EditorTests-" + Guid.NewGuid() + ".src");
            // UTF8Encoding(true) writes a byte order mark.
            File.WriteAllText(path, text, new UTF8Encoding(true));
            return path;
        }

        static string Read(string path) {
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (var reader = FileReader.OpenStream(fs, Encoding.UTF8)) {
                return reader.ReadToEnd();
            }
        }

        [Fact]
        public void SecondStart_HandsNewOpenRestoreToTheRunningEditor() {
            // the servers and callbacks as MainWindow.Window_Loaded registers them; a second one waits too (see ClientTests)
            var received = new BlockingCollection<string>();
            var servers = new[] { new NamedPipeServerMapped(Constants.EDITOR_WND_PIPE_NAME), new NamedPipeServerMapped(Constants.EDITOR_WND_PIPE_NAME) };
            foreach (var server in servers) {
                server.RegisterCallback("restore", _ => received.Add("restore"));
                server.RegisterCallback("new", _ => received.Add("new"));
                server.RegisterCallback("open", ar => { ar.Out(out string path); received.Add("open " + path); });
            }
            try {
                // App.OnStartup of a second editor: "new", an existing .src, no argument
                var sent = new[] { new BinaryArchive().In("new"), new BinaryArchive().In("open").In("C:\\a.src"), new BinaryArchive().In("restore") };
                foreach (var (message, expected) in sent.Zip(new[] { "new", "open C:\\a.src", "restore" })) {
                    WTTools.NotifyEditor(message);
                    Assert.True(received.TryTake(out string got, 10000), expected);
                    Assert.Equal(expected, got);
                }
            } finally {
                Array.ForEach(servers, server => server.Shutdown());
            }
        }

        [Fact]
        public void Document_OpenedEditedSavedReopened_AndInTheRecentList() {
            string path = TempSrc("Dim a$\r\nPause 1");
            try {
                // FileViewModel.LoadFromDisk, then an edit (InsertText or typing) raises the change that marks it dirty
                var doc = new TextDocument(Read(path));
                int changes = 0;
                doc.TextChanged += (s, e) => changes++;
                doc.Insert(doc.GetLineByNumber(2).Offset, "a$ = \"é\"\r\n");
                Assert.Equal(1, changes);
                // Workspace.Save writes UTF-16; opening the file again gives the edited text
                File.WriteAllText(path, doc.Text, Encoding.Unicode);
                Assert.Equal("Dim a$\r\na$ = \"é\"\r\nPause 1", Read(path));
            } finally {
                File.Delete(path);
            }
            // Workspace's recent list: most recent first, each path once, at most 9
            var recent = new RegistryFileList("TaskEdit", "Recent File List", 9);
            for (int i = 0; i < 10; i++) recent.AddMostRecent("C:\\s" + i + ".src");
            // Adding s0 to s9 (ten paths) pushes s0 out of the nine slots. Adding s3 again moves
            // it to the front instead of listing it twice.
            recent.AddMostRecent("C:\\s3.src");
            var paths = recent.GetPathList();
            Assert.Equal(new[] { "C:\\s3.src", "C:\\s9.src", "C:\\s8.src" }, paths.Take(3));
            Assert.Equal(9, paths.Count);
            Assert.DoesNotContain("C:\\s0.src", paths);
        }

        [Fact]
        public void Breakpoints_ToggledInTheDocument_AreWhereTheDebuggerStops() {
            string src = TempSrc("a = 1\r\nb = 2\r\nc = 3\r\nd = 4");
            try {
                // the margin and Toggle Breakpoint call RequestAddBreakpoint with the 1-based line
                var doc = new TextDocument(Read(src));
                var manager = new BreakpointManager();
                foreach (int line in new[] { 3, 2, 2, 9 }) manager.RequestAddBreakpoint(doc, line);
                Assert.Equal(new[] { 3 }, manager.Bookmarks.Select(b => b.LineNumber));

                var broker = new CLI.NativeBroker();
                var stops = new BlockingCollection<int>();
                // The callbacks run on the broker's thread; the collection hands each line back to
                // the test thread.
                broker.DebugLineReachedCallback = (file, line) => { Assert.Equal(src, file); manager.OnBreakpointReached(line); stops.Add(line); };
                broker.DebugStoppedCallback = () => { manager.OnDebugStop(); stops.Add(0); };
                // Workspace.setupDebug sends each file's bookmarks; Run to Cursor adds its line before starting
                broker.SetupDebug(src, "");
                broker.SendBreakpoints(new List<CLI.BreakpointsInFile> { new CLI.BreakpointsInFile { lines = manager.Bookmarks.Select(b => b.LineNumber).ToList(), srcPath = src } });
                broker.AddRunToCursorBreakpoint(1, src);
                foreach (int expected in new[] { 1, 3, 0 }) {
                    broker.StartDebug();
                    Assert.True(stops.TryTake(out int line, 10000), "line " + expected);
                    Assert.Equal(expected, line);
                    Assert.Equal(expected, manager.ReachedLine);
                }
            } finally {
                File.Delete(src);
            }
        }

        [Fact]
        public void Autocomplete_OffersThePaletteFunctionsStartingWithTheTypedWord() {
            // FileViewModel hands WT_FunctionsViewModel.AllFunctions and the word before the caret
            var functions = new List<WT_FunctionBase> { new WT_Capture(), new WT_CaptureArea(), new WT_CaptureAreaOCR(), new WT_CaptureBitmap() };
            // "capturea" matches regardless of case, so Capture$ and CaptureBitmap$ are left out.
            Assert.Equal(new[] { "CaptureArea$", "CaptureAreaOCR$" }, FunctionCompletionData.GenerateAutocompleteData(functions, "capturea").Select(d => d.Text));
        }
    }
}
