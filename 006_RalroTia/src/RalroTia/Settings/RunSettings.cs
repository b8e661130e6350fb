/*
 * Exposes six compile and run options as static properties over RegistryValue fields under the
 * current user's TaskExec Settings key, each with its default. The properties pass through to Get
 * and Set, and Write asks every field to UpdateRegistry.
 */
using Microsoft.Win32;
using TaskToolNet;

namespace RalroTia.Settings
{
    /// <summary>
    /// Compile and run options, kept in HKCU\Software\WinTask\TaskExec\Settings beside the edge offsets
    /// </summary>
    public static class RunSettings
    {
        /// <summary>
        /// RobDirectory is the only string option; it defaults to an empty string. The other
        /// options are ints defaulting to 0 or 1.
        /// </summary>
        private static readonly RegistryValue<string> _robDirectory = new RegistryValue<string>(Registry.CurrentUser, "TaskExec", "Settings", "RobDirectory", string.Empty);
        private static readonly RegistryValue<int> _createLogFile = new RegistryValue<int>(Registry.CurrentUser, "TaskExec", "Settings", "CreateLogFile", 0);
        private static readonly RegistryValue<int> _logTypeFull = new RegistryValue<int>(Registry.CurrentUser, "TaskExec", "Settings", "LogTypeFull", 1);
        private static readonly RegistryValue<int> _overwriteLogFile = new RegistryValue<int>(Registry.CurrentUser, "TaskExec", "Settings", "OverwriteLogFile", 1);
        /// <summary>
        /// The registry value name is matched as spelled. Changing the string would read and write
        /// a different value, and stored settings would fall back to the default.
        /// </summary>
        private static readonly RegistryValue<int> _supressCompilerWarnings = new RegistryValue<int>(Registry.CurrentUser, "TaskExec", "Settings", "SupressCompilerWarnings", 0);
        private static readonly RegistryValue<int> _restoreEditorAfterRun = new RegistryValue<int>(Registry.CurrentUser, "TaskExec", "Settings", "RestoreEditorAfterRun", 1);

        public static string RobDirectory
        {
            get { return _robDirectory.Get(); }
            set { _robDirectory.Set(value); }
        }

        public static int CreateLogFile
        {
            get { return _createLogFile.Get(); }
            set { _createLogFile.Set(value); }
        }

        public static int LogTypeFull
        {
            get { return _logTypeFull.Get(); }
            set { _logTypeFull.Set(value); }
        }

        public static int OverwriteLogFile
        {
            get { return _overwriteLogFile.Get(); }
            set { _overwriteLogFile.Set(value); }
        }

        public static int SupressCompilerWarnings
        {
            get { return _supressCompilerWarnings.Get(); }
            set { _supressCompilerWarnings.Set(value); }
        }

        public static int RestoreEditorAfterRun
        {
            get { return _restoreEditorAfterRun.Get(); }
            set { _restoreEditorAfterRun.Set(value); }
        }

        /// <summary>
        /// Writes all six fields; a value added to this class must be added here too, or Write
        /// leaves it out.
        /// </summary>
        public static void Write()
        {
            _robDirectory.UpdateRegistry();
            _createLogFile.UpdateRegistry();
            _logTypeFull.UpdateRegistry();
            _overwriteLogFile.UpdateRegistry();
            _supressCompilerWarnings.UpdateRegistry();
            _restoreEditorAfterRun.UpdateRegistry();
        }
    }
}
