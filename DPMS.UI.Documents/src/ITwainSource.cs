/*
 * Contract for a scanner source. Callers wait for it to be ready, list and select a device, start
 * a scan, and receive scanned file paths, errors and completion through events.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NTwain.Data;

namespace DPMS.UI.Documents {
    public interface ITwainSource: IDisposable {
        event EventHandler<Exception> Error;
        event EventHandler<string> ImageScanned;
        event EventHandler Complete;

        Task Load();
        List<string> GetSources();
        bool Scan(bool showScannerInterface, IntPtr? windowHandle = null);
        ReturnCode SelectSource(string sourceName);
    }
}
