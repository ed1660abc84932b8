/*
 * Declaration order gives Debug 0, Error 1, Info 2 and Trace 3, so the numeric values do not rank
 * severity.
 */
using System.Runtime.CompilerServices;

namespace Pritavik.Logging
{
    public enum PritavikLogLevel
    {
        Debug,
        Error,
        Info,
        Trace
    }
}
