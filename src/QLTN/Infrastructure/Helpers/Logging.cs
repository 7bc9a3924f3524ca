/*
 * Sets up log4net once, in the static constructor, then writes Info and Error lines through a
 * single logger named QLDA, each prefixed with optional context and method names. The constructor
 * builds its own rolling file appender only when the repository has no configuration yet.
 */
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using System;
using System.IO;

namespace QLTN.Infrastructure.Helpers
{
    /// <summary>
    /// Ghi nhật ký qua log4net vào thư mục Logs cạnh phần mềm (Logs/QLDA.log, mỗi ngày một file).
    /// </summary>
    public static class Logging
    {
        private static readonly ILog _log;

        static Logging()
        {
            var hierarchy = (Hierarchy)LogManager.GetRepository(typeof(Logging).Assembly);
            // Skips setup when log4net is already configured, so an existing configuration is left
            // as it is.
            if (!hierarchy.Configured)
            {
                var layout = new PatternLayout("%date [%thread] %-5level %message%newline");
                layout.ActivateOptions();
                // StaticLogFileName keeps writing to QLDA.log and renames it with a yyyyMMdd
                // suffix when the date changes; MinimalLock opens the file only while writing.
                var appender = new RollingFileAppender
                {
                    File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "QLDA.log"),
                    AppendToFile = true,
                    RollingStyle = RollingFileAppender.RollingMode.Date,
                    DatePattern = "yyyyMMdd",
                    StaticLogFileName = true,
                    Layout = layout,
                    LockingModel = new FileAppender.MinimalLock(),
                };
                // log4net applies layout and appender settings only after ActivateOptions, which
                // is why both call it.
                appender.ActivateOptions();
                hierarchy.Root.AddAppender(appender);
                hierarchy.Root.Level = Level.Info;
                hierarchy.Configured = true;
            }
            _log = LogManager.GetLogger(typeof(Logging).Assembly, "QLDA");
        }

        /// <summary>
        /// Example: ("failed", "Load", "Chat") gives "[Chat] Load: failed"; null or empty parts are
        /// left out.
        /// </summary>
        private static string Format(string message, string methodName, string context)
        {
            var prefix = "";
            if (!string.IsNullOrEmpty(context))
                prefix += $"[{context}] ";
            if (!string.IsNullOrEmpty(methodName))
                prefix += $"{methodName}: ";
            return prefix + message;
        }

        public static void Info(string message, string methodName = null, string context = null)
        {
            _log.Info(Format(message, methodName, context));
        }

        public static void Error(string message, string methodName = null, string context = null)
        {
            _log.Error(Format(message, methodName, context));
        }
    }
}
