// Stand-in for the scheduler service's configuration store (the service keeps it in the registry):
// keys of named values (string, int or string list), the tasks under "Tasks\<id>".
// Kept in memory for as long as the process runs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SchedulerService
{
    public static unsafe partial class ServiceInterface
    {
        private const string TasksKey = "Tasks\\";
        private const string ConfigKey = "Config";

        private static readonly Dictionary<string, Dictionary<string, object>> s_keys = new Dictionary<string, Dictionary<string, object>>();
        private static uint s_lastTaskId;

        private static object GetValue(string key, string name)
        {
            lock (s_keys)
            {
                Dictionary<string, object> values;
                object value;
                return s_keys.TryGetValue(key, out values) && values.TryGetValue(name, out value) ? value : null;
            }
        }

        private static void SetValue(string key, string name, object value)
        {
            lock (s_keys)
            {
                Dictionary<string, object> values;
                if (!s_keys.TryGetValue(key, out values))
                    s_keys[key] = values = new Dictionary<string, object>();
                values[name] = value;
            }
        }

        // A missing (or null) string reads back empty, as a native string does
        public static string ConfigGetString(string key, string name) { return GetValue(key, name) as string ?? ""; }
        public static void ConfigSetString(string key, string name, string value) { SetValue(key, name, value); }

        public static int ConfigGetInt(string key, string name) { return GetValue(key, name) is int i ? i : 0; }
        public static void ConfigSetInt(string key, string name, int value) { SetValue(key, name, value); }

        public static List<string> ConfigGetStrings(string key, string name)
        {
            return new List<string>(GetValue(key, name) as string[] ?? new string[0]);
        }

        public static void ConfigSetStrings(string key, string name, IEnumerable<string> value)
        {
            SetValue(key, name, value == null ? null : value.ToArray());
        }

        public static string ConfigTaskKey(uint id) { return TasksKey + id; }

        // Ids of the stored tasks, in the order they were created
        public static uint[] ConfigEnumTasks()
        {
            lock (s_keys)
                return s_keys.Keys.Where(k => k.StartsWith(TasksKey)).Select(k => uint.Parse(k.Substring(TasksKey.Length))).OrderBy(id => id).ToArray();
        }

        // Reserves a new task id and creates its (empty) key
        public static uint ConfigNewTaskId()
        {
            lock (s_keys)
            {
                var id = ++s_lastTaskId;
                s_keys[ConfigTaskKey(id)] = new Dictionary<string, object>();
                return id;
            }
        }

        // 0 = deleted, 1 = no such task
        public static int ConfigDeleteTask(uint id)
        {
            lock (s_keys)
                return s_keys.Remove(ConfigTaskKey(id)) ? 0 : 1;
        }

        public static uint Interface_GetOnlyErrors() { return (uint)ConfigGetInt(ConfigKey, "LogOnlyErrors"); }
        public static void Interface_SetOnlyErrors(uint value) { ConfigSetInt(ConfigKey, "LogOnlyErrors", (int)value); }
    }
}
