/*
 * Small static helpers: an id string built from the user and machine names, path trimming, integer
 * parsing with a default, a retry loop, URL checking and opening, and unmanaged memory wrappers
 * that return zero or ignore errors instead of throwing.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace TaskToolNet {
    public static class MiscTools {
        public delegate bool RetryCallAction();

        /// <summary>
        /// Each hash is widened to long before Math.Abs, so int.MinValue cannot overflow, and the
        /// sum of two values below 2^31 always fits in a long.
        /// </summary>
        public static string GetMachineId() {
            string user = System.Environment.UserName;
            string machineName = System.Environment.MachineName;
            return (Math.Abs((long)StableHash(user)) + Math.Abs((long)StableHash(machineName))).ToString();
        }

        // string.GetHashCode differs from run to run; the machine id must not
        private static int StableHash(string text) {
            // Multiplies by 31 and adds each char, wrapping on overflow: "ab" gives 97 * 31 + 98 =
            // 3105.
            int hash = 0;
            foreach (char c in text) {
                hash = unchecked(hash * 31 + c);
            }
            return hash;
        }

        /// <summary>
        /// Cuts off backslashTrimCount trailing segments: for C:\a\b\c.dll and a count of 2, the
        /// first search finds the backslash at index 6, the second the one at index 4, and C:\a is
        /// returned. The loop stops early when backslashes run out, a path without any is returned
        /// whole, and a backslash at index 0 yields an empty string.
        /// </summary>
        public static string GetDirectoryAncestor(string path, int backslashTrimCount = 1) {
            if (string.IsNullOrEmpty(path)) {
                return path;
            }

            int trimPos = path.Length - 1;
            while (backslashTrimCount-- > 0) {
                int pos = path.LastIndexOf('\\', trimPos);
                if (pos == -1) {
                    break;
                } else {
                    trimPos = pos - 1;
                }
            }
            if (trimPos < 0) {
                return string.Empty;
            }
            return path.Substring(0, trimPos + 1);
        }

        public static int ParseInt(string toParse, int defaultValue = 0) {
            int out_val;
            return (!int.TryParse(toParse, out out_val) ? defaultValue : out_val);
        }

        /// <summary>
        /// Calls the action up to maxRetryCount times, stopping at the first true; every false
        /// result is followed by a sleep, the last one included, so with the defaults a
        /// never-succeeding action blocks for about six seconds and the caller gets no result.
        /// </summary>
        public static void RetryCall(RetryCallAction action, int maxRetryCount = 30, int retrySleepMs = 200) {
            for (int cnt = 0; cnt < maxRetryCount; ++cnt) {
                if (action.Invoke()) {
                    break;
                } else {
                    System.Threading.Thread.Sleep(retrySleepMs);
                }
            }
        }

        public static bool IsValidUrl(string urlToCheck) {
            Uri uriResult;
            return Uri.TryCreate(urlToCheck, UriKind.Absolute, out uriResult)
                && (uriResult.Scheme == Uri.UriSchemeHttp
                || uriResult.Scheme == Uri.UriSchemeHttps);
        }

        public static void NavigateUrl(string url) {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }

        public static IntPtr AllocPtr(int size) {
            try {
                return Marshal.AllocHGlobal(size);
            } catch (Exception) {
                return IntPtr.Zero;
            }
        }

        public static void WritePtrAsInt32(IntPtr targetPtr, int value) {
            try {
                Marshal.WriteInt32(targetPtr, value);
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Clears the caller's variable before freeing, and Marshal.FreeHGlobal does nothing for
        /// IntPtr.Zero, so a second call on the same variable has no effect.
        /// </summary>
        public static void FreePtr(ref IntPtr out_ptr) {
            var ptr = out_ptr;
            out_ptr = IntPtr.Zero;
            Marshal.FreeHGlobal(ptr);
        }
    }
}
