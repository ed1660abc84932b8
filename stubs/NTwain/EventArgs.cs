// Stand-in for NTwain (not served by any registry): the event data a session raises.
using System;
using NTwain.Data;

namespace NTwain
{
    public class DataTransferredEventArgs : EventArgs
    {
        /// <summary>The file the source wrote, when the transfer mechanism is File; otherwise null.</summary>
        public string FileDataPath { get; internal set; }
    }

    public class TransferReadyEventArgs : EventArgs
    {
    }

    public class TransferErrorEventArgs : EventArgs
    {
        public Exception Exception { get; internal set; }
        public ReturnCode ReturnCode { get; internal set; }
        public TWStatus SourceStatus { get; internal set; }
    }

    public class DeviceEventArgs : EventArgs
    {
        public TWDeviceEvent DeviceEvent { get; internal set; }
    }
}
