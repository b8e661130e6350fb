/*
 * Caches one typed registry value and syncs it only on request: the constructor reads it, Get
 * rereads when asked, and Set or UpdateRegistry write it. Booleans are stored as the integers 1
 * and 0 and turned back into booleans on read, while other types are stored as given. Every
 * registry error is swallowed, so reads fall back to a default and writes or removals fail
 * silently.
 */
using Microsoft.Win32;
using System;

namespace TaskToolNet {
    public class RegistryValue<_ValType> {
        private RegistryKey _rootKey;
        private string _regKeyPath;
        private string _regValueName;
        private _ValType _value;

        public RegistryValue(RegistryKey rootKey, string regKeyPath, string valueName, _ValType defaultVal) {
            _rootKey = rootKey;
            _regKeyPath = regKeyPath;
            _regValueName = valueName;
            _value = ReadFromRegistry(rootKey, regKeyPath, valueName, defaultVal);
        }

        public RegistryValue(RegistryKey rootKey, string appId, string section, string valueName, _ValType defaultVal)
            : this(rootKey, RegistryLocations.GetRegKeyForApp(appId, section), valueName, defaultVal) {
        }

        /// <summary>
        /// A refresh passes the cached value as the default, so a missing or unreadable value keeps
        /// the current one.
        /// </summary>
        public _ValType Get(bool updateFromRegistry = false) {
            if (updateFromRegistry) {
                _value = ReadFromRegistry(_rootKey, _regKeyPath, _regValueName, _value);
            }
            return _value;
        }

        /// <summary>
        /// Without updateToRegistry only the cache changes until UpdateRegistry is called.
        /// </summary>
        public void Set(_ValType newValue, bool updateToRegistry = false) {
            _value = newValue;
            if (updateToRegistry) {
                WriteToRegistry(_rootKey, _regKeyPath, _regValueName, _value);
            }
        }

        public void UpdateRegistry() {
            WriteToRegistry(_rootKey, _regKeyPath, _regValueName, _value);
        }

        public void RemoveFromRegistry() {
            RemoveFromRegistry(_rootKey, _regKeyPath, _regValueName);
        }

        public static _ValType ReadFromRegistry(RegistryKey rootKey, string regKeyPath, string valueName, _ValType defaultVal) {
            _ValType value = defaultVal;
            try {
                var key = rootKey.OpenSubKey(regKeyPath, writable: false);
                if (key != null) {
                    RegistryValueToArgValue(key.GetValue(valueName), defaultVal, out value);
                    key.Close();
                }
            } catch (Exception) {
            }
            return value;
        }

        public static void WriteToRegistry(RegistryKey rootKey, string regKeyPath, string valueName, _ValType value) {
            try {
                var key = rootKey.CreateSubKey(regKeyPath);
                key.SetValue(valueName, ArgValueToRegistryValue(value));
                key.Close();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// CreateSubKey opens or creates the key, so the key exists afterwards even when the value
        /// was absent; DeleteValue throws for a missing value, and that is ignored.
        /// </summary>
        public static void RemoveFromRegistry(RegistryKey rootKey, string regKeyPath, string valueName) {
            try {
                var key = rootKey.CreateSubKey(regKeyPath);
                key.DeleteValue(valueName);
                key.Close();
            } catch (Exception) {
            }
        }

        private static object ArgValueToRegistryValue(_ValType value) {
            if (value is bool) {
                return Convert.ToInt32(value);
            } else {
                return value;
            }
        }

        /// <summary>
        /// A stored value of the exact type is used directly; for a boolean type a stored 1 or 0
        /// converts through Convert.ToBoolean, nonzero giving true; any other mismatch keeps the
        /// default. The bool test checks the default value, so a null default never takes that
        /// branch.
        /// </summary>
        private static void RegistryValueToArgValue(object inValue, _ValType defaultValue, /*OUT*/ out _ValType out_value) {
            out_value = defaultValue;
            if (inValue == null) {
                return;
            }
            if (inValue is _ValType) {
                out_value = (_ValType)inValue;
            } else if (out_value is bool) {
                try {
                    out_value = (_ValType)(dynamic)Convert.ToBoolean(inValue);
                } catch (SystemException) {
                    // Keep
                }
            }
        }
    }
}
