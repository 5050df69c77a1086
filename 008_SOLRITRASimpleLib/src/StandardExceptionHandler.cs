using System;
using System.Runtime.ExceptionServices;

namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Exceptions are a terrible place to have to find out what is going on...so you need
    /// a consistent interception point to satisfy that need.
    /// <para>
    ///  Search google for: CheckedExceptions && EvilExceptions
    /// </para>
    /// </summary>
    public static class StandardExceptionHandler
    {
        public static Action<Exception> CrashHandler { get; set; }

        /// <summary>
        /// Standard handler to be placed into app init.
        /// </summary>
        /// <param name="sender">The sender of the exception.</param>
        /// <param name="e">The exception to digest.</param>
        public static void FirstChance(object sender, FirstChanceExceptionEventArgs e)
        {
            // First-chance notifications arrive for every thrown exception, including ones caught
            // later, so handled exceptions are logged too.
            try
            {
            	var ex = e.Exception;
            	if (ex is InvalidOperationException)
            	{
            	    // The type-specific Info lines come first, followed by the full exception
            	    // entry below.
            	    StandardLogger.Info("InvalidOperationException");
            	}
            	if (ex is InvalidCastException)
            	{
            	    StandardLogger.Info("InvalidCastException");
            	}
                if (ex is OutOfMemoryException)
                {
                    var OutOfMemory = (OutOfMemoryException) ex;
                    StandardLogger.Info("OutOfMemoryException");
                }
                if (ex is InvalidProgramException)
                {
                	StandardLogger.Info("InvalidProgramException");
                }
                // log everything
                try
                {
                    StandardLogger.LogException(ex);
                }
                catch (Exception )
                {
                    // If full-text logging fails, only the message is attempted.
                    if(ex != null && ex.Message != null)
                    { 
                        StandardLogger.Info("Exception" + ": " + ex.Message);
                    }
                }
            }
			catch (Exception)
			{
				// Ignore exceptions in the handler...a recursive failure is BAD!
			}
		}

        /// <summary>
        /// Explicit crash handler call that finishes with a throw.
        /// </summary>
        /// <param name="sReason">The reason to provide the thrown exception.</param>
        public static void Crash(string sReason)
        {
            // Never returns normally: an empty log line marks the point, then it throws.
            StandardLogger.InfoBreak("");
            throw new Exception(sReason);
        }

        /// <summary>
        /// Explicit crash handler call that finishes with a throw.
        /// </summary>
        /// <param name="e">The reason to provide the thrown exception.</param>
        public static void Crash(Exception e)
        {
            StandardLogger.InfoBreak("");
            // Only the message survives; the original type, stack trace and inner exceptions are
            // not carried into the new exception.
            throw new Exception(e.Message);
        }
    }
}
