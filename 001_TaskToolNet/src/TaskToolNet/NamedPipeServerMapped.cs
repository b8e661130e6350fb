/*
 * Routes pipe messages by name: each payload is read as an archive whose first item is a string
 * id, and the callback registered for that id receives the archive positioned just after it. Ids
 * without a callback are ignored.
 */
using System.Collections.Generic;

namespace TaskToolNet {
    public class NamedPipeServerMapped {
        public delegate void ArchiveMessageCallback(BinaryArchive request);

        private NamedPipeServer _server;
        private Dictionary<string, ArchiveMessageCallback> _funcMap = new Dictionary<string, ArchiveMessageCallback>();

        public NamedPipeServerMapped(string pipeName) {
            _server = new NamedPipeServer(pipeName, OnPipeMessage);
        }

        public void Shutdown() {
            _server.Shutdown();
        }

        /// <summary>
        /// Registering an id again replaces its earlier callback.
        /// </summary>
        public void RegisterCallback(string funcName, ArchiveMessageCallback funcValue) {
            _funcMap[funcName] = funcValue;
        }

        public void HandleMessage(BinaryArchive ar) {
            string messageId;
            ar.Out(out messageId);
            ArchiveMessageCallback callback;
            if (_funcMap.TryGetValue(messageId, out callback)) {
                callback(ar);
            }
        }

        void OnPipeMessage(byte[] archiveBuffer) {
            HandleMessage(new BinaryArchive(archiveBuffer));
        }
    }
}
