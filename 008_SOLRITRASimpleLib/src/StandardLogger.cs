/*
 * Sends every log call through one shared static NLog logger named after this class; all methods
 * but Warn write at Info level, so NLog level rules treat them alike.
 */
using System;

namespace SOLRITRA.SimpleLib
{
    // we expect calls like: StandardLogger.Info ...LogAndEcho ...InfoBreak
    public class StandardLogger
    {
        // super important to keep this static since we are calling this statically
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public static void Info(string message)
        {
            logger.Info(message);
        }

        public static void LogAndEcho(string message)
        {
            logger.Info(message);
        }

        public static void InfoBreak(string message = "")
        {
            logger.Info(message);
        }

        public static void Warn(string message)
        {
            logger.Warn(message);
        }

        public static void LogException(Exception e)
        {
            logger.Info("Exception:" + Simple.FullExceptionText(e));
        }

        public static void LogException(string exceptionContext, Exception ex)
        {
            // The context comes first, then a line break, then the text from
            // Simple.FullExceptionText; the one-argument overload instead puts a fixed
            // "Exception:" prefix on the same line.
            logger.Info(exceptionContext + ":" + Environment.NewLine + Simple.FullExceptionText(ex));
        }
    }
}
