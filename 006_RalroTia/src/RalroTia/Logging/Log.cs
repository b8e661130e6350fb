/*
 * Hands out one NLog logger for the editor, created on first use. That first read of EditorLogger
 * replaces NLog's global configuration with a single file target that takes every level from Trace
 * to Fatal for all loggers, writing Logs\Editor.log under the directory that
 * FileLocations.GetWinTaskDir returns.
 */
using NLog;
using NLog.Config;
using NLog.Targets;
using TaskToolNet;

namespace RalroTia.Logging
{
    public static class Log
    {
        // -- logger
        static NLog.Logger m_logger;

        public static NLog.Logger EditorLogger
        {
            get
            {
                if (m_logger == null)
                {
                    config();
                    m_logger = NLog.LogManager.GetCurrentClassLogger();
                }
                return m_logger;
            }
        }

        static void config()
        {
            var config = new LoggingConfiguration();
            var fileTarget = new FileTarget("logfile")
            {
                FileName = $"{FileLocations.GetWinTaskDir()}\\Logs\\Editor.log"
            };
            config.AddRule(LogLevel.Trace, LogLevel.Fatal, fileTarget, "*");
            LogManager.Configuration = config;
        }
    }
}
