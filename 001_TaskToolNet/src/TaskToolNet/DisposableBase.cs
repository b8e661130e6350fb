/*
 * Implements the dispose pattern once, so subclasses only override the two resource hooks. Dispose
 * runs both hooks and suppresses finalization, the finalizer runs only the unmanaged hook, and a
 * flag makes every later call do nothing.
 */
using System;

namespace TaskToolNet {
    public class DisposableBase : IDisposable {
        private bool _isDisposed;

        ~DisposableBase() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void DisposeManagedResources() {
        }

        protected virtual void DisposeUnmanagedResources() {
        }

        private void Dispose(bool disposing) {
            if (_isDisposed) {
                return;
            }

            if (disposing) {
                DisposeManagedResources();
            }

            DisposeUnmanagedResources();

            _isDisposed = true;
        }
    }
}
