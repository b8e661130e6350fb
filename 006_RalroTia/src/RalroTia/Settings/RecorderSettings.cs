/*
 * Exposes nine recorder options as static properties. Each property is backed by a RegistryValue
 * field that names the current user's hive, the TaskEdit key, the Settings subkey, the value name
 * and a default. The properties only pass through to Get and Set. Write asks every field to
 * UpdateRegistry, and SetValuesForNativeBroker copies the current values onto a
 * RecordSettingsBroker for the recorder.
 */
using Microsoft.Win32;
using RalroTia.Native;
using TaskToolNet;

namespace RalroTia.Settings
{
    /// <summary>
    /// Recorder options, kept in HKCU\Software\WinTask\TaskEdit\Settings beside HideStartRecDlg,
    /// and handed to the recorder in a RecordSettingsBroker
    /// </summary>
    public static class RecorderSettings
    {
        /// <summary>
        /// The last argument is the default value: 0 for LowLevelRecording and RecordMouseMove, and
        /// 1 for the other int flags below except InsertLinesKey.
        /// </summary>
        private static readonly RegistryValue<int> _lowLevelRecording = new RegistryValue<int>(Registry.CurrentUser, "TaskEdit", "Settings", "LowLevelRecording", 0);
        private static readonly RegistryValue<int> _recordMouseMove = new RegistryValue<int>(Registry.CurrentUser, "TaskEdit", "Settings", "RecordMouseMove", 0);
        private static readonly RegistryValue<int> _enableUIAutoRecording = new RegistryValue<int>(Registry.CurrentUser, "TaskEdit", "Settings", "EnableUIAutoRecording", 1);
        private static readonly RegistryValue<int> _encryptWebPasswords = new RegistryValue<int>(Registry.CurrentUser, "TaskEdit", "Settings", "EncryptWebPasswords", 1);
        private static readonly RegistryValue<int> _newScriptUnicode = new RegistryValue<int>(Registry.CurrentUser, "TaskEdit", "Settings", "NewScriptUnicode", 1);
        private static readonly RegistryValue<int> _insertPauseFunctions = new RegistryValue<int>(Registry.CurrentUser, "TaskEdit", "Settings", "InsertPauseFunctions", 1);
        private static readonly RegistryValue<int> _minimumWaitTime = new RegistryValue<int>(Registry.CurrentUser, "TaskEdit", "Settings", "MinimumWaitTime", 1);
        private static readonly RegistryValue<bool> _enableInsertLines = new RegistryValue<bool>(Registry.CurrentUser, "TaskEdit", "Settings", "EnableInsertLines", false);
        /// <summary>
        /// The default is Ctrl+Shift+F12 packed by GetVkWithMods, cast to int because the value is
        /// held as a RegistryValue of int.
        /// </summary>
        private static readonly RegistryValue<int> _insertLinesKey = new RegistryValue<int>(Registry.CurrentUser, "TaskEdit", "Settings", "InsertLinesKey",
            (int)Win32Api.GetVkWithMods(Win32Api.ACS.CTRL | Win32Api.ACS.SHIFT, Win32Api.VK.F12));

        public static int LowLevelRecording
        {
            get { return _lowLevelRecording.Get(); }
            set { _lowLevelRecording.Set(value); }
        }

        public static int RecordMouseMove
        {
            get { return _recordMouseMove.Get(); }
            set { _recordMouseMove.Set(value); }
        }

        public static int EnableUIAutoRecording
        {
            get { return _enableUIAutoRecording.Get(); }
            set { _enableUIAutoRecording.Set(value); }
        }

        public static int EncryptWebPasswords
        {
            get { return _encryptWebPasswords.Get(); }
            set { _encryptWebPasswords.Set(value); }
        }

        public static int NewScriptUnicode
        {
            get { return _newScriptUnicode.Get(); }
            set { _newScriptUnicode.Set(value); }
        }

        public static int InsertPauseFunctions
        {
            get { return _insertPauseFunctions.Get(); }
            set { _insertPauseFunctions.Set(value); }
        }

        public static int MinimumWaitTime
        {
            get { return _minimumWaitTime.Get(); }
            set { _minimumWaitTime.Set(value); }
        }

        public static bool EnableInsertLines
        {
            get { return _enableInsertLines.Get(); }
            set { _enableInsertLines.Set(value); }
        }

        /// <summary>
        /// Hot key of the recorder's insert-lines dialog: a virtual key packed with its modifiers (Win32Api.GetVkWithMods)
        /// </summary>
        public static uint InsertLinesKey
        {
            // The casts keep the bit pattern in an unchecked context, so a packed key such as
            // 0x80000000 is held as -2147483648 and read back as 0x80000000.
            get { return (uint)_insertLinesKey.Get(); }
            set { _insertLinesKey.Set((int)value); }
        }

        /// <summary>
        /// Calls UpdateRegistry on all nine fields. A value added to this class must also be added
        /// here and in SetValuesForNativeBroker, or Write leaves it out and the recorder never
        /// receives it.
        /// </summary>
        public static void Write()
        {
            _lowLevelRecording.UpdateRegistry();
            _recordMouseMove.UpdateRegistry();
            _enableUIAutoRecording.UpdateRegistry();
            _encryptWebPasswords.UpdateRegistry();
            _newScriptUnicode.UpdateRegistry();
            _insertPauseFunctions.UpdateRegistry();
            _minimumWaitTime.UpdateRegistry();
            _enableInsertLines.UpdateRegistry();
            _insertLinesKey.UpdateRegistry();
        }

        /// <summary>
        /// Each value is read through its property, so the broker gets whatever Get returns at this
        /// moment, including any Set not yet written by Write.
        /// </summary>
        public static void SetValuesForNativeBroker(RecordSettingsBroker target)
        {
            target.LowLevelRecording = LowLevelRecording;
            target.RecordMouseMove = RecordMouseMove;
            target.EnableUIAutoRecording = EnableUIAutoRecording;
            target.EncryptWebPasswords = EncryptWebPasswords;
            target.NewScriptUnicode = NewScriptUnicode;
            target.InsertPauseFunctions = InsertPauseFunctions;
            target.MinimumWaitTime = MinimumWaitTime;
            target.EnableInsertLines = EnableInsertLines;
            target.InsertLinesKey = InsertLinesKey;
        }
    }
}
