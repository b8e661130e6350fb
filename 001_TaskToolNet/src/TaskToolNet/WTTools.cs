/*
 * Sends serialized BinaryArchive messages over named pipes to the client app or to the editor, and
 * checks the registry for the scheduler service. When the client's pipe does not take a message
 * and a launch is wanted, the client is started from the 32-bit binaries directory and the post is
 * retried.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;

namespace TaskToolNet {
    public static class WTTools {
        public static void NotifyClientApp(BinaryArchive message, bool launchIfNotRunning) {
            var data = message.GetData();
            // Returns early when the first post succeeds, or when it fails and the caller asked
            // for no launch; only otherwise is the client started.
            if (PostMessage(Constants.CLIENT_WND_PIPE_NAME, data) || !launchIfNotRunning) {
                return;
            }
            LaunchClientApp();
            // The new process may need time to open its pipe, so the post goes through
            // MiscTools.RetryCall instead of a single attempt.
            MiscTools.RetryCall(() => PostMessage(Constants.CLIENT_WND_PIPE_NAME, data));
        }

        public static void NotifyEditor(BinaryArchive message) {
            PostMessage(Constants.EDITOR_WND_PIPE_NAME, message.GetData());
        }

        public static void OpenHelpPage(string page) {
            // The message is the command name followed by the page; a null page is sent as an
            // empty string.
            NotifyClientApp(new BinaryArchive().In("openHelpPage").In(page ?? string.Empty), true);
        }

        public static bool IsSchedulerServiceInstalled() {
            try {
                // Only checks that the service's key exists under HKLM; any exception, such as
                // denied access, counts as not installed.
                using (var key = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services\\" + Constants.SCHEDULER_SERVICE_NAME)) {
                    return key != null;
                }
            } catch (Exception) {
                return false;
            }
        }

        public static void LaunchClientApp() {
            try {
                // Launch failures are swallowed, so the caller sees no error here.
                Process.Start(FileLocations.GetBinariesDir32() + "\\" + Constants.CLIENT_APP_NAME);
            } catch (Exception) {
            }
        }

        private static bool PostMessage(string pipeName, byte[] data) {
            // A new pipe client per message, disposed as soon as the post returns.
            using (var client = new NamedPipeClient(pipeName)) {
                return client.PostRequestMessage(data);
            }
        }
    }
}
