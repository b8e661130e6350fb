using System;
using System.Collections.Concurrent;
using ICSharpCode.AvalonEdit.Document;
using RalroTia.Native;
using TaskToolNet;
using Xunit;

namespace Program.Tests {
    public class SpyRecorderTests {
        // The editor's pipe server with the recorder's registrations as MainWindow.Window_Loaded makes them; each
        // callback hands on what it received (the editor hands it to the UI thread: OnInsertCode, OnRecorderStopped,
        // OnDisplayInsertLinesDialog).
        private static NamedPipeServerMapped EditorPipe(string name, BlockingCollection<string> reached) {
            var server = new NamedPipeServerMapped(name);
            server.RegisterCallback("insertCode", ar => { ar.Out(out string actions); reached.Add(actions); });
            server.RegisterCallback("recorderStopped", _ => reached.Add("recorderStopped"));
            server.RegisterCallback("displayInsertLinesDialog", _ => reached.Add("displayInsertLinesDialog"));
            return server;
        }

        // Job 46/48: the recorded code posted by the recorder reaches the document at the caret (as
        // FileViewModel.InsertText puts it); the insert-lines hot key reaches its own handler.
        [Fact]
        public void RecordedCodeAndInsertLinesHotKey_ReachTheEditor() {
            string pipe = "EditorPipe-" + Guid.NewGuid();
            var reached = new BlockingCollection<string>();
            var server = EditorPipe(pipe, reached);
            try {
                using (var recorder = new NamedPipeClient(pipe, 2000)) {
                    Assert.True(recorder.PostRequestMessage(new BinaryArchive().In("insertCode").In("Click(\"OK\")\n").GetData()));
                }
                Assert.True(reached.TryTake(out string code, 5000));
                var document = new TextDocument("Shell(\"app.exe\", 1)\n");
                document.Insert(document.TextLength, code);
                Assert.Equal("Shell(\"app.exe\", 1)\nClick(\"OK\")\n", document.Text);

                server.HandleMessage(new BinaryArchive(new BinaryArchive().In("displayInsertLinesDialog").GetData()));
                Assert.True(reached.TryTake(out string hotKey, 0));
                Assert.Equal("displayInsertLinesDialog", hotKey);
            } finally {
                server.Shutdown();
            }
        }

        // Job 47: the toolbar's Stop (SuspendRecord, StopRecord) is reported back over the editor's pipe as
        // "recorderStopped", which closes the toolbar and re-enables the main window.
        [Fact]
        public void StopRecording_IsReportedOverTheEditorPipe() {
            string pipe = "EditorPipe-" + Guid.NewGuid();
            var reached = new BlockingCollection<string>();
            var server = EditorPipe(pipe, reached);
            try {
                var broker = new CLI.NativeBroker { EditorPipeName = pipe };
                broker.Record(new RecordSettingsBroker());
                broker.SuspendRecord();
                broker.StopRecord();
                Assert.True(reached.TryTake(out string stop, 5000));
                Assert.Equal("recorderStopped", stop);
            } finally {
                server.Shutdown();
            }
        }
    }
}
