// Stand-in for NTwain (not served by any registry): a TWAIN session without a source manager or any
// scanner. It steps through the TWAIN states (2 loaded, 3 manager open, 4 source open, 5 enabled,
// 6 transfer ready, 7 transferring) and lists only the sources a caller registered with
// RegisterSource, each of which "acquires" the image files it was given.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NTwain.Data;

namespace NTwain
{
    /// <summary>The TWAIN state of a session, as a name (State holds the number).</summary>
    public enum SessionState
    {
        DsmLoaded = 2,
        DsmOpened = 3,
        SourceOpened = 4,
        SourceEnabled = 5,
        TransferReady = 6,
        Transferring = 7
    }

    public class TwainSession : IEnumerable<DataSource>
    {
        private static readonly List<KeyValuePair<string, string[]>> _registered = new List<KeyValuePair<string, string[]>>();
        private readonly TWIdentity _appId;
        private List<DataSource> _sources = new List<DataSource>();
        private MessageLoopHook _hook;

        /// <summary>
        /// Makes a source with this name appear in every session opened from now on; each scan on it
        /// transfers copies of the given image files, one transfer per file. For tests: there is no
        /// scanner on this machine.
        /// </summary>
        public static void RegisterSource(string name, params string[] imageFiles)
        {
            lock (_registered)
                _registered.Add(new KeyValuePair<string, string[]>(name, imageFiles));
        }

        /// <summary>Removes every registered source.</summary>
        public static void ClearSources()
        {
            lock (_registered)
                _registered.Clear();
        }

        public TwainSession(TWIdentity appId)
        {
            _appId = appId ?? throw new ArgumentNullException(nameof(appId));
            State = (int)SessionState.DsmLoaded;
        }

        public event EventHandler<DataTransferredEventArgs> DataTransferred;
        public event EventHandler SourceDisabled;
        public event EventHandler<TransferReadyEventArgs> TransferReady;
        public event EventHandler<TransferErrorEventArgs> TransferError;
        public event EventHandler<DeviceEventArgs> DeviceEvent;
        public event EventHandler StateChanged;

        /// <summary>When set, the events of a scan are posted through it instead of raised inline.</summary>
        public SynchronizationContext SynchronizationContext { get; set; }

        public int State { get; private set; }

        public SessionState StateEx => (SessionState)State;

        public DataSource CurrentSource { get; internal set; }

        /// <summary>Opens the source manager (state 2 to 3) and lists the registered sources.</summary>
        public ReturnCode Open()
        {
            if (State != (int)SessionState.DsmLoaded)
                return ReturnCode.Failure;

            lock (_registered)
                _sources = _registered.Select(x => new DataSource(this, x.Key, x.Value)).ToList();
            SetState(SessionState.DsmOpened);
            return ReturnCode.Success;
        }

        public ReturnCode Open(MessageLoopHook messageLoopHook)
        {
            _hook = messageLoopHook ?? throw new ArgumentNullException(nameof(messageLoopHook));
            return Open();
        }

        /// <summary>Closes the source manager (state 3 to 2); an open source must be closed first.</summary>
        public ReturnCode Close()
        {
            if (State != (int)SessionState.DsmOpened)
                return ReturnCode.Failure;

            _sources = new List<DataSource>();
            SetState(SessionState.DsmLoaded);
            return ReturnCode.Success;
        }

        /// <summary>Steps down to the given state whatever is going on: ends a scan, closes the source, closes the manager.</summary>
        public void ForceStepDown(int targetState)
        {
            if (State > (int)SessionState.SourceOpened && targetState <= (int)SessionState.SourceOpened)
                SetState(SessionState.SourceOpened);
            if (State == (int)SessionState.SourceOpened && targetState <= (int)SessionState.DsmOpened)
                CurrentSource.Close();
            if (State == (int)SessionState.DsmOpened && targetState <= (int)SessionState.DsmLoaded)
                Close();
        }

        public IEnumerator<DataSource> GetEnumerator()
        {
            return _sources.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void SetState(SessionState state)
        {
            if (State == (int)state)
                return;
            State = (int)state;
            StateChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Runs a scan now, or posts it to the synchronization context when there is one.</summary>
        internal void StartTransfer(DataSource source)
        {
            var context = SynchronizationContext;
            if (context != null)
                context.Post(_ => Transfer(source), null);
            else
                Transfer(source);
        }

        /// <summary>
        /// One scan of an enabled source: each image file is copied to a new temporary file (the
        /// source's own output, which the receiver may move), then the source drops back to state 4.
        /// </summary>
        private void Transfer(DataSource source)
        {
            if (State != (int)SessionState.SourceEnabled || CurrentSource != source)
                return;

            foreach (var image in source.ImageFiles)
            {
                SetState(SessionState.TransferReady);
                TransferReady?.Invoke(this, new TransferReadyEventArgs());
                if (State != (int)SessionState.TransferReady)
                    return;

                SetState(SessionState.Transferring);
                string written = null;
                Exception error = null;
                try
                {
                    if (source.Capabilities.ICapXferMech.Value == XferMech.File)
                    {
                        written = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
                            "twain_" + Guid.NewGuid().ToString("N") + System.IO.Path.GetExtension(image));
                        System.IO.File.Copy(image, written);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                SetState(SessionState.TransferReady);

                if (error != null)
                {
                    TransferError?.Invoke(this, new TransferErrorEventArgs
                    {
                        Exception = error,
                        ReturnCode = ReturnCode.Failure,
                        SourceStatus = new TWStatus
                        {
                            ConditionCode = error is System.IO.FileNotFoundException || error is System.IO.DirectoryNotFoundException
                                ? ConditionCode.FileNotFound
                                : ConditionCode.OperationError
                        }
                    });
                }
                else
                {
                    DataTransferred?.Invoke(this, new DataTransferredEventArgs { FileDataPath = written });
                }

                if (State != (int)SessionState.TransferReady)
                    return;
            }

            SetState(SessionState.SourceEnabled);
            SetState(SessionState.SourceOpened);
            SourceDisabled?.Invoke(this, EventArgs.Empty);
        }
    }
}
