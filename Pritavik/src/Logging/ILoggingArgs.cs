/*
 * Supplies string key-value pairs as a dictionary, and can clear them.
 */
using System.Collections.Generic;

namespace Pritavik.Logging
{
    public interface ILoggingArgs
    {
        Dictionary<string, string> GetArgs();
        void ClearArgs();
    }
}
