/*
 * Writes debug-level messages for the mailer to a log4net logger named after this class, so its
 * output can be configured by that logger name.
 */
using log4net;
using System.Reflection;

namespace Core.Mailer
{
    public class RTGSMailLogger
    {
        private static readonly ILog MailLogger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static void DebugLog(string message)
        {
            MailLogger.Debug(message);
        }
        public static void DebugLogFormat(string messageFormat, params object[] args)
        {
            MailLogger.DebugFormat(messageFormat, args);
        }

    }
}
