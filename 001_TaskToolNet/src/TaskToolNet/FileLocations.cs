/*
 * Derives install folders from the executing assembly's location by stripping trailing path
 * segments with MiscTools.GetDirectoryAncestor, then appends fixed subfolder and file names. The
 * release lookup goes up two levels, and one more when that lands in the x64 folder; the debug
 * lookup goes up four levels.
 */
using System.IO;
using System.Reflection;

namespace TaskToolNet {
    public static class FileLocations {
        internal static string GetWintaskDir_Debug(string assemblyPath) {
            return MiscTools.GetDirectoryAncestor(assemblyPath, 4);
        }

        /// <summary>
        /// For an assembly at C:\A\x64\Bin\X.dll, two levels up gives C:\A\x64, whose last name is
        /// x64, so C:\A is returned; C:\A\Bin\X.dll gives C:\A directly.
        /// </summary>
        internal static string GetWintaskDir_Release(string assemblyPath) {
            var dir = MiscTools.GetDirectoryAncestor(assemblyPath, 2);
            if (Path.GetFileName(dir).ToLower() == Constants.WINTASK_X64_DIR) {
                return Path.GetDirectoryName(dir);
            }
            return dir;
        }

        public static string GetWinTaskDir() {
            return GetWintaskDir_Release(Assembly.GetExecutingAssembly().Location);
        }

        /// <summary>
        /// Uses the four-level debug lookup, unlike the release-based paths below.
        /// </summary>
        public static string GetHtmlHelpDir() {
            return GetWintaskDir_Debug(Assembly.GetExecutingAssembly().Location) +
                "\\HtmlHelp";
        }

        public static string GetBinariesDir() {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        public static string GetBinariesDir32() {
            return GetWinTaskDir() + "\\Bin";
        }

        public static string GetBinariesDir64() {
            return GetWinTaskDir() + "\\x64\\Bin";
        }

        public static string GetClientDbPath() {
            return GetWinTaskDir() +
                 "\\Data\\ClientDB.db";
        }

        public static string GetClientDbPath_Debug() {
            return GetWintaskDir_Debug(Assembly.GetExecutingAssembly().Location) +
                 "\\.NET\\Data\\ClientDB.db";
        }
    }
}
