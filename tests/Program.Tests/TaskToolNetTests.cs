using System;
using System.Collections.Concurrent;
using System.IO.Pipes;
using System.Linq;
using System.Threading;
using TaskToolNet;
using Xunit;

namespace Program.Tests {
    public class TaskToolNetTests {
        [Fact]
        public void BinaryArchive_ValuesComeBackInOrder_AlsoThroughSizedBuffer() {
            var written = new BinaryArchive().In(42).In("restore").In(new[] { "a", "bc" }).In(new byte[] { 1, 2, 3 });

            // The size header counts itself, so Read must return the whole buffer length.
            var sized = written.GetData(prependBufferSize: true);
            Assert.True(BinaryArchive.Read(sized, out int size));
            Assert.Equal(sized.Length, size);

            // The second archive skips the 4-byte size header and reads the size - 4 bytes after
            // it.
            foreach (var ar in new[] { new BinaryArchive(written.GetData()), new BinaryArchive(sized, 4, size - 4) }) {
                ar.Out(out int number).Out(out string text).Out(out string[] texts).Out(out byte[] bytes);
                Assert.Equal(42, number);
                Assert.Equal("restore", text);
                Assert.Equal(new[] { "a", "bc" }, texts);
                Assert.Equal(new byte[] { 1, 2, 3 }, bytes);
                // Reading past the last value throws; Assert.Throws wants exactly Exception.
                Assert.Throws<Exception>(() => ar.Out(out int _));
            }
        }

        [Fact]
        public void NamedPipe_PostedMessageReachesRegisteredCallback() {
            // A fresh name keeps parallel tests off each other's pipe.
            var pipeName = "TestPipe-" + Guid.NewGuid();
            var server = new NamedPipeServerMapped(pipeName);
            string received = null;
            var done = new ManualResetEventSlim();
            // The first string selects the callback; the callback reads only the values after it.
            server.RegisterCallback("open", ar => { ar.Out(out received); done.Set(); });
            try {
                using (var client = new NamedPipeClient(pipeName, 2000)) {
                    Assert.True(client.PostRequestMessage(new BinaryArchive().In("open").In("C:\\a.src").GetData()));
                }
                Assert.True(done.Wait(5000));
                Assert.Equal("C:\\a.src", received);
            } finally {
                server.Shutdown();
            }
        }

        [Fact]
        public void NamedPipe_ClientReconnectsAfterFailedConnectOrWrite_JoinedMessagesSplit_ShutdownClosesThePipe() {
            var pipeName = "TestPipe-" + Guid.NewGuid();
            var received = new BlockingCollection<string>();
            byte[] Open(string path) => new BinaryArchive().In("open").In(path).GetData();
            NamedPipeServerMapped Serve() {
                var server = new NamedPipeServerMapped(pipeName);
                server.RegisterCallback("open", ar => { ar.Out(out string path); received.Add(path); });
                return server;
            }
            using (var client = new NamedPipeClient(pipeName, 200)) {
                // With no server, the post fails within the 200 ms timeout and returns false
                // rather than throwing.
                Assert.False(client.PostRequestMessage(Open("a"))); // no server yet
                var server = Serve();
                try {
                    Assert.True(client.PostRequestMessage(Open("a")));
                    Assert.True(received.TryTake(out var first, 5000));
                    Assert.Equal("a", first);
                    // The raw stream sends two framed messages in one write, so the server must
                    // split them by their size headers.
                    using (var raw = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut)) {
                        raw.Connect(2000);
                        byte[] Framed(string path) => new BinaryArchive().In(NamedPipeServer.INVALID_REQUEST_ID)
                            .In(NamedPipeServer.INVALID_CHANNEL_ID).In(Open(path)).GetData(prependBufferSize: true);
                        var both = Framed("b").Concat(Framed("c")).ToArray();
                        raw.Write(both, 0, both.Length);
                        foreach (var expected in new[] { "b", "c" }) {
                            Assert.True(received.TryTake(out var path, 5000));
                            Assert.Equal(expected, path);
                        }
                    }
                } finally {
                    server.Shutdown();
                }
                // The first post after Shutdown fails; the next one, with a server up again, must
                // reconnect.
                Assert.False(client.PostRequestMessage(Open("e"))); // the server closed the pipe
                var again = Serve();
                try {
                    Assert.True(client.PostRequestMessage(Open("f")));
                    Assert.True(received.TryTake(out var last, 5000));
                    Assert.Equal("f", last);
                } finally {
                    again.Shutdown();
                }
            }
            // With every server shut down, a new client cannot connect at all.
            using (var late = new NamedPipeClient(pipeName, 500)) {
                Assert.False(late.PostRequestMessage(Open("d")));
            }
        }

        [Fact]
        public void MiscTools_Rules() {
            // The 2 drops two trailing components; the default drops one; a path without a
            // separator comes back unchanged.
            Assert.Equal("C:\\WinTask", MiscTools.GetDirectoryAncestor("C:\\WinTask\\Bin\\RalroTia.exe", 2));
            Assert.Equal("C:\\WinTask\\Bin", MiscTools.GetDirectoryAncestor("C:\\WinTask\\Bin\\RalroTia.exe"));
            Assert.Equal("noslash", MiscTools.GetDirectoryAncestor("noslash"));

            Assert.Equal(12, MiscTools.ParseInt("12"));
            // Unparsable text gives the default passed in; null gives 0.
            Assert.Equal(7, MiscTools.ParseInt("x12", 7));
            Assert.Equal(0, MiscTools.ParseInt(null));

            Assert.True(MiscTools.IsValidUrl("https://example.org/feed"));
            Assert.True(MiscTools.IsValidUrl("http://127.0.0.1:80/"));
            // Only http and https count as valid.
            Assert.False(MiscTools.IsValidUrl("ftp://example.org"));
            Assert.False(MiscTools.IsValidUrl("Help_Pause"));
        }
    }
}
