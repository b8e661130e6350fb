/*
 * Keeps an ordered list of file paths in memory and mirrors it to values named File1, File2 and so
 * on under a per-user registry key built from an application id and section. Each change rewrites
 * only the value names whose positions shifted, and removal deletes the name left unused at the
 * end. Duplicates are found with string.CompareTo, a culture-sensitive, case-sensitive comparison.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;

namespace TaskToolNet {
    public class RegistryFileList {
        /// <summary>
        /// A limit of 0 or less means no limit; reading the registry can raise a positive limit to
        /// the number of stored paths.
        /// </summary>
        private int _maxCount = 0;
        private string _regPath = string.Empty;
        private List<string> _filePaths = new List<string>();

        public RegistryFileList(string appId, string sectionId, int maxCount) {
            _regPath = RegistryLocations.GetRegKeyForApp(appId, sectionId);
            _maxCount = maxCount;

            ReadFromRegistry();
        }

        /// <summary>
        /// Moves or inserts the path at the front; over the limit the last path is dropped, and
        /// every value is rewritten because all positions shift.
        /// </summary>
        public void AddMostRecent(string filePath) {
            int duplIndex = _filePaths.FindIndex(path
                => path.CompareTo(filePath) == 0);
            if (duplIndex != -1) {
                _filePaths.RemoveAt(duplIndex);
            }
            _filePaths.Insert(0, filePath);
            if (_maxCount > 0 && _filePaths.Count > _maxCount) {
                _filePaths.RemoveAt(_filePaths.Count - 1);
            }
            WriteToRegistry(startIdx: 0); // Path indexes changed
        }

        /// <summary>
        /// Appends at the end; over the limit the first path is dropped and everything is
        /// rewritten, otherwise only the new last value is written.
        /// </summary>
        public void AddUnique(string filePath) {
            if (_filePaths.FindIndex(path
                => path.CompareTo(filePath) == 0) != -1) {
                return; // Path already in the list
            }
            _filePaths.Add(filePath);
            if (_maxCount > 0 && _filePaths.Count > _maxCount) {
                _filePaths.RemoveAt(0);
                WriteToRegistry(startIdx: 0); // Path indexes changed
            } else {
                WriteToRegistry(startIdx: _filePaths.Count - 1);
            }
        }

        public void Remove(string filePath) {
            int idx = _filePaths.FindIndex(path
                => path.CompareTo(filePath) == 0);

            if (idx == -1) {
                return; // Not in list
            }

            // For [a, b, c], removing b leaves [a, c]: File2 is rewritten to c, and File3, now one
            // past the end, is deleted.
            _filePaths.RemoveAt(idx);

            // Update Paths
            WriteToRegistry(startIdx: idx);
            // Remove Last
            RemoveFromRegistry(_filePaths.Count);
        }

        /// <summary>
        /// Each path is removed with its own registry writes.
        /// </summary>
        public void Remove(List<string> filePaths) {
            foreach (var filePath in filePaths) {
                Remove(filePath);
            }
        }

        public List<string> GetPathList(bool updateFromRegistry = false) {
            if (updateFromRegistry) {
                ReadFromRegistry();
            }
            return new List<string>(_filePaths);
        }

        /// <summary>
        /// Rereads the registry and returns the internal list itself rather than a copy as
        /// GetPathList does, so caller and object share later changes.
        /// </summary>
        public List<string> GetRecentPaths() {
            ReadFromRegistry();
            return _filePaths;
        }

        /// <summary>
        /// The in-memory list is cleared before reading, so a failure partway leaves only the paths
        /// read so far. Non-string values are skipped, and paths follow the order GetValueNames
        /// returns.
        /// </summary>
        private bool ReadFromRegistry() {
            if (_regPath.Length == 0) {
                return false;
            }
            _filePaths.Clear();
            try {
                using var readKey = Registry.CurrentUser.OpenSubKey(_regPath, writable: false);
                string[] valueNames;
                if (readKey == null) {
                    valueNames = new string[0];
                } else {
                    try {
                        valueNames = readKey.GetValueNames();
                    } catch {
                        valueNames = new string[0];
                    }
                }
                foreach (var valName in valueNames) {
                    var path = readKey.GetValue(valName) as string;
                    if (path != null) {
                        _filePaths.Add(path);
                    }
                }
            } catch (Exception) {
                return false;
            }
            if (_maxCount > 0) { // 0: no limit
                // With a limit of 5 and 7 stored paths the limit becomes 7, so later adds keep up
                // to 7 paths.
                _maxCount = Math.Max(_maxCount, _filePaths.Count);
            }
            return true;
        }

        private bool WriteToRegistry(int startIdx) {
            try {
                using var writeKey = Registry.CurrentUser.CreateSubKey(_regPath);
                for (int i = startIdx; i < _filePaths.Count; i++) {
                    // Value names are one-based: index 0 is written as File1.
                    string valName = "File" + (i + 1).ToString();
                    writeKey.SetValue(valName, _filePaths[i]);
                }
            } catch (Exception) {
                return false;
            }
            return true;
        }

        private bool RemoveFromRegistry(int idxToRemove) {
            try {
                using var writeKey = Registry.CurrentUser.OpenSubKey(_regPath, writable: true);
                if (writeKey == null) {
                    return false;
                }
                string valName = "File" + (idxToRemove + 1).ToString();
                writeKey.DeleteValue(valName);
            } catch (Exception) {
                return false;
            }
            return true;
        }
    }
}
