/*
 * Logging contract with six levels, each offered with an exception, with a format and its
 * arguments, or with both. The Is...Enabled properties let callers test a level before building a
 * message. GetArgs, SetArgs and ClearArgs manage an ILoggingArgs set of key-value pairs held by
 * the service.
 */
using System;

namespace Pritavik.Logging
{
    public interface ILoggingService
    {
        bool IsDebugEnabled { get; }
        bool IsErrorEnabled { get; }
        bool IsFatalEnabled { get; }
        bool IsInfoEnabled { get; }
        bool IsTraceEnabled { get; }
        bool IsWarnEnabled { get; }

        /// <summary>
        /// Each level has the same three overload shapes, so a new level needs all three.
        /// </summary>
        void Debug(Exception exception);
        void Debug(string format, params object[] args);
        void Debug(Exception exception, string format, params object[] args);

        void Error(Exception exception);
        void Error(string format, params object[] args);
        void Error(Exception exception, string format, params object[] args);

        void Fatal(Exception exception);
        void Fatal(string format, params object[] args);
        void Fatal(Exception exception, string format, params object[] args);

        void Info(Exception exception);
        void Info(string format, params object[] args);
        void Info(Exception exception, string format, params object[] args);

        void Trace(Exception exception);
        void Trace(string format, params object[] args);
        void Trace(Exception exception, string format, params object[] args);

        void Warn(Exception exception);
        void Warn(string format, params object[] args);
        void Warn(Exception exception, string format, params object[] args);

        ILoggingArgs GetArgs();
        void SetArgs(ILoggingArgs args);
        void ClearArgs();
    }
}
