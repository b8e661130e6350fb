/*
 * Holds shared named values: two pipe names, two-letter browser codes, table and column names of
 * the client database, executable and service names, integer TRUE and FALSE values, script file
 * extensions and the 64-bit folder name.
 */
namespace TaskToolNet {
    public static class Constants {
        public const string CLIENT_WND_PIPE_NAME = @"\\.\ClientAppPipe-9406F002-1CC2-410F-843E-DB05363EACC2";
        public const string EDITOR_WND_PIPE_NAME = @"\\.\EditorAppPipe-9406F002-1CC2-410F-843E-DB05363EACC2";

        public const string BROWSER_NAME_IE = "IE";
        public const string BROWSER_NAME_CHROME = "CH";
        public const string BROWSER_NAME_FIREFOX = "FF";
        public const string BROWSER_NAME_EDGE = "ME";

        public const string CLIENTDB_HELP_COLUMN_NAME = "Name";
        public const string CLIENTDB_HELP_COLUMN_TITLE = "Title";
        public const string CLIENTDB_HELP_COLUMN_HTML = "Html";
        public const string CLIENTDB_HELP_COLUMN_GROUP_NAME = "GroupName";
        public const string CLIENTDB_HELP_COLUMN_FUNCTIONS = "Functions";
        public const string CLIENTDB_TABLE_NAME_PAGES = "Pages";
        public const string CLIENTDB_TABLE_NAME_GROUPS = "Groups";

        public const string EDITOR_APP_NAME = "RalroTia.exe";
        public const string EXECUTOR_APP_NAME = "TaskExec.exe";
        public const string CLIENT_APP_NAME = "Client.exe";
        public const string SCHEDULER_SERVICE_NAME = "WTScheduler";

        public const int TRUE = 1;
        public const int FALSE = 0;

        /// <summary>
        /// These three are static fields rather than constants, so they are read at run time and
        /// code can reassign them; FileLocations compares WINTASK_X64_DIR against a lower-cased
        /// folder name.
        /// </summary>
        public static string WINTASK_SCRIPT_FILE_EXT = ".src";
        public static string WINTASK_COMPILED_SCRIPT_FILE_EXT = ".rob";
        public static string WINTASK_X64_DIR = "x64";
    }
}
