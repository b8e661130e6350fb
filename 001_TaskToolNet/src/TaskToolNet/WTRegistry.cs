/*
 * Reads and writes int and string values under this application's key in the current user's
 * registry hive. Each call builds the key path from the subkey through RegistryLocations, then
 * hands the read or write to RegistryValue.
 */
using Microsoft.Win32;

namespace TaskToolNet {
    public static class WTRegistry {
        public static int GetInt(string subKey, string valueName) {
            // 0 is the default handed to ReadFromRegistry for this read.
            return RegistryValue<int>.ReadFromRegistry(Registry.CurrentUser, RegistryLocations.GetRegKeyForApp(subKey, null), valueName, 0);
        }

        public static void SetInt(string subKey, string valueName, int value) {
            RegistryValue<int>.WriteToRegistry(Registry.CurrentUser, RegistryLocations.GetRegKeyForApp(subKey, null), valueName, value);
        }

        public static string GetString(string subKey, string valueName) {
            // The empty string is the default handed to ReadFromRegistry for this read.
            return RegistryValue<string>.ReadFromRegistry(Registry.CurrentUser, RegistryLocations.GetRegKeyForApp(subKey, null), valueName, string.Empty);
        }

        public static void SetString(string subKey, string valueName, string value) {
            RegistryValue<string>.WriteToRegistry(Registry.CurrentUser, RegistryLocations.GetRegKeyForApp(subKey, null), valueName, value);
        }
    }
}
