/*
 * Accepts clients on a named pipe through asynchronous callbacks and hands each complete message
 * payload to a callback. Each instance serves one client; when a client connects, the instance
 * creates the next one so another client can connect, and Shutdown walks that chain. Incoming
 * bytes gather in _readBuffer behind a leading int that counts the whole message including itself,
 * followed by an archive of request id, channel id and a length-prefixed payload. A bad frame or
 * failed read disposes the stream without notifying the callback.
 */
using System;
using System.IO.Pipes;

namespace TaskToolNet {
    public class NamedPipeServer {
        public delegate void PipeMsgCallback(byte[] data);

        /// <summary>
        /// The ids NamedPipeClient sends; the server reads both but passes on only the payload.
        /// </summary>
        public static int INVALID_REQUEST_ID = -1;
        public static int INVALID_CHANNEL_ID = -1;

        private bool _isServerRunning = false;

        private string _pipeName;
        private NamedPipeServerStream _serverStream;
        /// <summary>
        /// The instance created once this one got a client; this link is the only way Shutdown
        /// reaches later instances.
        /// </summary>
        private NamedPipeServer _nextServer;

        /// <summary>
        /// Starts at 1024 bytes and is replaced by a larger array when a message does not fit.
        /// </summary>
        private byte[] _readBuffer = new byte[1024];
        private int _readPos;
        /// <summary>
        /// Bytes still needed to finish the message at the front of the buffer; zero when its size
        /// is not yet known.
        /// </summary>
        private int _messageSizeRemaining;

        private PipeMsgCallback _callback;

        public NamedPipeServer(string pipeName, PipeMsgCallback callback) {
            _pipeName = pipeName;
            _callback = callback;

            StartServer();
        }

        public void Shutdown() {
            _isServerRunning = false;
            CloseServerInstance();
            _nextServer?.Shutdown();
        }

        private void StartServer() {
            ResetReadBuffer();
            _isServerRunning = true;
            // Up to 100 instances may share the pipe name at once; the asynchronous option lets
            // the Begin calls complete through callbacks.
            _serverStream = new NamedPipeServerStream(_pipeName, PipeDirection.InOut, 100, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
            _serverStream.BeginWaitForConnection(
                (result) => {
                    (result.AsyncState as NamedPipeServer).OnPipeConnected(result);
                }
                , this);
        }

        private void CloseServerInstance() {
            _serverStream?.Dispose();
        }

        /// <summary>
        /// A new instance is created whether or not the connect succeeded, but reads start only on
        /// success; after Shutdown the running flag stops this callback from creating another
        /// instance.
        /// </summary>
        private void OnPipeConnected(IAsyncResult result) {
            var connectResult = true;
            try {
                _serverStream.EndWaitForConnection(result);
            } catch (Exception) {
                connectResult = false;
            }

            if (!_isServerRunning) {
                return;
            }

            OnNewClientConnect();

            // Invoke more reads
            if (connectResult) {
                InvokeNewRead();
            }
        }

        private void OnBytesRead(IAsyncResult result) {
            if (!_isServerRunning) {
                return;
            }

            int readCount = 0;
            try {
                readCount = _serverStream.EndRead(result);
            } catch (Exception) {
                CloseServerInstance();
                return;
            }

            // A zero-byte read means the client closed its end, so the stream is disposed and no
            // further read is issued.
            if (readCount == 0) {
                CloseServerInstance();
                return;
            }

            // Handle Read Result
            AdvanceReadPos(readCount);
            ProcessCompletedMessage();
            InvokeNewRead();
        }

        private void OnNewClientConnect() {
            _nextServer = new NamedPipeServer(_pipeName, _callback);
        }

        /// <summary>
        /// A 19-byte message arriving as 10 bytes sets _messageSizeRemaining to 9, so the next read
        /// asks for at most 9 bytes; with fewer than 4 bytes the size is unknown and the next read
        /// may fill all free space.
        /// </summary>
        private void ProcessCompletedMessage() {
            if (_readPos < 4) {
                _messageSizeRemaining = 0;
                return;
            }

            int messageSize;
            if (!BinaryArchive.Read(_readBuffer, out messageSize)) {
                _messageSizeRemaining = 0;
                return;
            }

            // A size below 4 cannot even cover its own header, so the connection is dropped.
            if (messageSize < 4) {
                ResetReadBuffer();
                CloseServerInstance();
                return;
            }

            if (messageSize > _readPos) {
                _messageSizeRemaining = messageSize - _readPos;
                return;
            }

            //
            // Deserialize message archive
            //
            BinaryArchive ioArchive = new BinaryArchive(_readBuffer, 4, messageSize - 4);
            int requestId;
            int channelId;
            byte[] payload;
            try {
                ioArchive.Out(out requestId).Out(out channelId).Out(out payload);
            } catch (Exception) {
                ResetReadBuffer();
                CloseServerInstance();
                return;
            }

            // Handle the message
            _callback.Invoke(payload);

            // Keep the bytes of the next message that the same read brought
            _readPos -= messageSize;
            Array.Copy(_readBuffer, messageSize, _readBuffer, 0, _readPos);
            _messageSizeRemaining = 0;
            ProcessCompletedMessage();
        }

        private void InvokeNewRead() {
            try {
                int availableBufSpace = _readBuffer.Length - _readPos;
                int sizeToRead = availableBufSpace;
                // A full buffer mid-message grows by at most its current length: with 1024 bytes
                // and a 3000-byte message, 1976 remain, so it grows to 2048; after that read 952
                // remain and it grows to 3000.
                if (_messageSizeRemaining > 0) { // Need to complete to read the current request
                    if (availableBufSpace == 0) {
                        int growSize = Math.Min(_messageSizeRemaining, _readBuffer.Length);
                        byte[] tmpBuffer = new byte[_readPos + growSize];
                        Array.Copy(_readBuffer, 0, tmpBuffer, 0, _readPos);
                        _readBuffer = tmpBuffer;
                        availableBufSpace = growSize;
                    }

                    sizeToRead = Math.Min(availableBufSpace, _messageSizeRemaining);
                } else if (sizeToRead == 0) {
                    byte[] tmpBuffer = new byte[1024];
                    Array.Copy(_readBuffer, 0, tmpBuffer, 0, _readPos);
                    _readBuffer = tmpBuffer;
                    sizeToRead = _readBuffer.Length - _readPos;
                }

                _serverStream.BeginRead(
                    _readBuffer,
                    _readPos,
                    sizeToRead,
                    (arg) => {
                        (arg.AsyncState as NamedPipeServer).OnBytesRead(arg);
                    },
                    this
                    );
            } catch (Exception) {
                CloseServerInstance();
            }
        }

        /// <summary>
        /// _messageSizeRemaining may go negative here; ProcessCompletedMessage recomputes it from
        /// the header before InvokeNewRead uses it.
        /// </summary>
        private void AdvanceReadPos(int count) {
            _readPos += count;
            _messageSizeRemaining -= count;
        }

        private void ResetReadBuffer() {
            _readPos = 0;
            _messageSizeRemaining = 0;
        }
    }
}
