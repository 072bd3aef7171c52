/*
 * Static helpers that write messages and exception details to one shared log4net logger, skipping
 * any null or empty part so that blank entries are not written.
 */
using System;
using log4net;


namespace PrinoVex.Migration.vCardImporter
{
    class ExceptionLogger
    {
        /// <summary>
        /// Fetched once by name when the class is first used; being public, other code can also
        /// write to it directly.
        /// </summary>
        public static ILog m_objLogFile = LogManager.GetLogger("");

        #region Catch Data Errors
        internal static void logError(string message, Exception ex)
        {
            if (!string.IsNullOrEmpty(message))
                m_objLogFile.Error(message);

            // A non-null exception adds two error entries, its message first and then its stack
            // trace.
            if (ex != null)
            {
                m_objLogFile.Error(ex.Message);
                m_objLogFile.Error(ex.StackTrace);
            }
        }

        internal static void logError(string message, string Error)
        {
            if (!string.IsNullOrEmpty(message))
                m_objLogFile.Error(message);

            if (!string.IsNullOrEmpty(Error))
                m_objLogFile.Error(Error);
        }

        /// <summary>
        /// Written at debug level, so whether it appears depends on the configured log4net level.
        /// </summary>
        internal static void logDebug(string message)
        {
            if (!string.IsNullOrEmpty(message))
                m_objLogFile.Debug(message);
        }
        #endregion

    }
}
