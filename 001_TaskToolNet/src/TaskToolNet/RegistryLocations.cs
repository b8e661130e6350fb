/*
 * Builds registry key paths under Software\WinTask, appending the application id and then the
 * section when each is non-empty: "Editor" and "Recent" give Software\WinTask\Editor\Recent, and
 * an empty section gives Software\WinTask\Editor.
 */
namespace TaskToolNet {
    public class RegistryLocations {
        public static string GetGlobalRegKey() {
            return "Software\\WinTask";
        }

        public static string GetRegKeyForApp(string appId, string section) {
            string regKey = GetGlobalRegKey();
            if (!string.IsNullOrEmpty(appId)) {
                regKey += "\\";
                regKey += appId;
            }
            if (!string.IsNullOrEmpty(section)) {
                regKey += "\\";
                regKey += section;
            }
            return regKey;
        }
    }
}
