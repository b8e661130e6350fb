/*
 * Sends one-way messages to a named pipe server on the local machine. The stream is opened on the
 * first post and reused afterwards, and any system exception during connect or write closes it so
 * the next post reconnects. Each message has the frame NamedPipeServer expects: a total-size
 * header, request and channel ids of -1, and the length-prefixed payload.
 */
using System;
using System.IO.Pipes;

namespace TaskToolNet {
    public class NamedPipeClient : DisposableBase {
        private string _pipeName;
        private int _connectionTimeoutMs;
        private NamedPipeClientStream _client;

        public NamedPipeClient(string pipeName, int connectionTimeoutMs = 0) {
            _pipeName = pipeName;
            _connectionTimeoutMs = connectionTimeoutMs;
        }

        protected override void DisposeManagedResources() {
            Disconnect();
        }

        /// <summary>
        /// For a 3-byte payload the archive holds 4 + 4 + 4 + 3 = 15 bytes, and the header adds 4
        /// more, giving a 19-byte write whose first int is 19. Nothing is read back.
        /// </summary>
        public bool PostRequestMessage(byte[] payloadBuffer) {
            var requestId = NamedPipeServer.INVALID_REQUEST_ID;
            var channelId = NamedPipeServer.INVALID_CHANNEL_ID;
            var requestArchive = new BinaryArchive();
            requestArchive.In(requestId);
            requestArchive.In(channelId);
            requestArchive.In(payloadBuffer);
            if (_client == null) {
                try {
                    _client = new NamedPipeClientStream(".", _pipeName, PipeDirection.InOut);
                    _client.Connect(_connectionTimeoutMs);
                } catch (System.SystemException) {
                    Disconnect();
                    return false;
                }
            }

            var dataToPost = requestArchive.GetData(prependBufferSize: true);
            try {
                _client.Write(dataToPost, 0, dataToPost.Length);
            } catch (System.SystemException) {
                Disconnect();
                return false;
            }

            return true;
        }

        /// <summary>
        /// _client is cleared only when Close returns normally.
        /// </summary>
        public void Disconnect() {
            if (_client != null) {
                try {
                    _client.Close();
                    _client = null;
                } catch (System.SystemException) {
                }
            }
        }
    }
}
