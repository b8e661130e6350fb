using System;
using System.Collections.Concurrent;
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
