/*
 * Sends messages to one shared log4net logger and skips null or empty text, so no blank entries
 * are written; an exception is logged as two separate error entries, its message and then its
 * stack trace.
 */
namespace Logging {
    using System;
    using log4net;
    internal class LogHelper {
        static LogHelper() {
            Logger = LogManager.GetLogger("");
        }
        internal static void LogException(string message, Exception exception) {
            if (!string.IsNullOrEmpty(message)) {
                Logger.Error(message);
            }
            if (exception != null) {
                Logger.Error(exception.Message);
                Logger.Error(exception.StackTrace);
            }
        }
        internal static void LogError(string message, string detail) {
            if (!string.IsNullOrEmpty(message)) {
                Logger.Error(message);
            }
            if (!string.IsNullOrEmpty(detail)) {
                Logger.Error(detail);
            }
        }
        internal static void LogDebug(string message) {
            if (!string.IsNullOrEmpty(message)) {
                Logger.Debug(message);
            }
        }
        /// <summary>
        /// This is a writable static field, so any code in the assembly can swap the logger, and
        /// every helper above then writes to the new one.
        /// </summary>
        public static ILog Logger;
    }
}
