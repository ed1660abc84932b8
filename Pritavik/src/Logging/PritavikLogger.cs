/*
 * Static logger that formats a message together with its caller's member name, file path and line,
 * then raises the Log event for whatever handlers are attached. Info, Error, Debug and Trace
 * differ only in the level they pass to OnLog. With no handler attached, every message is dropped,
 * so a program must subscribe to Log before logging. The class is marked obsolete in favour of
 * ILoggingService.
 */
using System;
using System.Runtime.CompilerServices;

namespace Pritavik.Logging
{
    /// <summary>
    /// <para><br />Installation Instructions: </para>
    /// <para>xcopy PritavikLogger.cs {Your Project Root} /R</para>
    /// <para>&#160;</para>
    /// <para>Default Usage: </para>
    /// <para>Call Logger.Info(&quot;MyFileName&quot;, &quot;MyFunctionName&quot;, &quot;MyLineNumber&quot;) before and after any significant sections of code.</para>
    /// <para>On error, do not include a stack trace.  Send only a brief summary of the problem and let the app throw the exception.</para>
    /// <para> Instead of this: </para>
    /// <para> Do this: </para>
    /// <para>HttpSubscriberPostbackProvider.cs : ProcessRequest() : Line 134</para>
    /// <para>The remote server returned an error: (500) Internal Server Error.</para>
    /// <para>&#160;</para>
    /// <para>Optional Usage: </para>
    /// <para>Attach event handlers to Logger.Log to pass your log strings to various locations or you global logger.</para>
    /// </summary>
    /// <example>Logger.Info("This is on start");</example>

    [Obsolete("Prefer to use Dependency Injection via ILoggingService")]
    public static class Logger
    {
        //You don't need to declare an argument to call this method unless you would like to change the default logging behavior
        public static event EventHandler<LoggerEventArgs> Log;

        /// <summary>
        /// When the caller omits them, the caller info attributes fill CallerName, SourcePath and
        /// LineNumber at the call site, so callers normally pass just the message. Passing them
        /// explicitly overrides those values.
        /// </summary>
        public static void Info(string Message,
                                [CallerMemberName] string CallerName = "",
                                [CallerFilePath] string SourcePath = "",
                                [CallerLineNumber] int LineNumber = 0)
        {
            OnLog(PritavikLogLevel.Info, Message, CallerName, SourcePath, LineNumber);
        }

        public static void Error(string Message,
                                 [CallerMemberName] string CallerName = "",
                                 [CallerFilePath] string SourcePath = "",
                                 [CallerLineNumber] int LineNumber = 0)
        {
            OnLog(PritavikLogLevel.Error, Message, CallerName, SourcePath, LineNumber);
        }

        public static void Debug(string Message,
                                 [CallerMemberName] string CallerName = "",
                                 [CallerFilePath] string SourcePath = "",
                                 [CallerLineNumber] int LineNumber = 0)
        {
            OnLog(PritavikLogLevel.Debug, Message, CallerName, SourcePath, LineNumber);
        }

        public static void Trace(string Message,
                                 [CallerMemberName] string CallerName = "",
                                 [CallerFilePath] string SourcePath = "",
                                 [CallerLineNumber] int LineNumber = 0)
        {
            OnLog(PritavikLogLevel.Trace, Message, CallerName, SourcePath, LineNumber);
        }

        //Attach subscriptions to this event for each type of logger you want to use. (i.e. List for Unit Tests, File for production, etc.)
        public static void OnLog(PritavikLogLevel LogLevel, string Message,
                                 string CallerName,
                                 string SourcePath,
                                 int LineNumber = 0)
        {
            var logOutput = string.Format("Log: {3}{4}" +
                                          "File: {0}{4}" +
                                          "Method: {1} - Line: {2}",
                                          SourcePath,
                                          CallerName,
                                          LineNumber,
                                          Message,
                                          Environment.NewLine);
            var logEventArgs = new LoggerEventArgs
            {
                LogLevel = LogLevel,
                Message = logOutput
            };
            // The event is raised with a null sender because the class is static; handlers get
            // only the level and the formatted message in the args.
            if (Log != null)
                Log(null, logEventArgs);
        }
    }

    public class LoggerEventArgs : EventArgs
    {
        /// <summary>
        /// LogLevel carries the level, while Message holds the full three-line text built by OnLog
        /// rather than the caller's raw message.
        /// </summary>
        public Pritavik.Logging.PritavikLogLevel LogLevel { get; set; }
        public string Message { get; set; }
    }
}
