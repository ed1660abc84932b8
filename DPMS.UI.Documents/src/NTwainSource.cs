/*
 * Wraps an NTwain TWAIN session so the UI can choose a scanner and get scanned images as file
 * paths. The constructor opens the session to TWAIN state 3. Load waits for that state,
 * SelectSource opens a device (state 4) and sets it to file transfers, and Scan enables the device
 * so that it acquires. Session callbacks move each transferred file into a temporary directory and
 * raise ImageScanned, raise Complete when the source is disabled, and log, mail and raise Error on
 * failure. Dispose steps the session back down to state 2.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using DPMS.Business;
using DPMS.Business.Services;
using Microsoft.Extensions.DependencyInjection;
using NLog;
using NTwain;
using NTwain.Data;

namespace DPMS.UI.Documents {
    /// <summary>
    /// nTwain (twain scanner driver wrapper):
    /// https://github.com/soukoku/NTwain/wiki
    /// Installation from nuget: Install-Package NTwain x64
    ///
    /// Original Source
    /// https://github.com/soukoku/NTwain/blob/master/NTwain.Tester/Program.cs
    /// </summary>
    public class NTwainSource: ITwainSource {
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Read from the static service locator when the field is initialised, before the
        /// constructor body runs, so the locator must be configured before any instance is created.
        /// </summary>
        private readonly IServiceProvider _services = ServiceLocator.ServiceProvider;

        /// <summary>
        /// Mails failure details from Scan, TransferError and DataTransferred.
        /// </summary>
        private readonly IRteEmailerService _rteEmailerService;
        private readonly TwainSession _twainSession;
        /// <summary>
        /// Set after the first Dispose call, so later calls do nothing.
        /// </summary>
        private bool disposedValue;

        public event EventHandler<Exception> Error;
        public event EventHandler<string> ImageScanned;
        public event EventHandler Complete;

        public NTwainSource(MessageLoopHook messageLoopHook = null) {
            _rteEmailerService = _services.GetService<IRteEmailerService>();
            _twainSession = new TwainSession(TWIdentity.CreateFromAssembly(DataGroups.Image, Assembly.GetExecutingAssembly()));
            _twainSession.DataTransferred     += _twainSession_DataTransferred;
            _twainSession.SourceDisabled      += _twainSession_SourceDisabled;
            _twainSession.TransferReady       += _twainSession_TransferReady;
            _twainSession.TransferError       += _twainSession_TransferError;
            _twainSession.DeviceEvent         += _twainSession_DeviceEvent;
            _twainSession.StateChanged        += _twainSession_StateChanged;
            // The session is given the constructing thread's context for raising its events. It is
            // null when no context is installed on that thread.
            _twainSession.SynchronizationContext = SynchronizationContext.Current;

            // A state below 3 means the data source manager is not open yet. When a hook is given,
            // Open runs through that message loop instead of the default one.
            if (_twainSession.State < 3) {
                if (messageLoopHook != null) {
                    _twainSession.Open(messageLoopHook);
                } else {
                    _twainSession.Open();
                }
            }
        }

        private void _twainSession_StateChanged(object sender, EventArgs e) {
            _logger.Debug($"Twain - New State: {_twainSession.State}");
        }

        private void _twainSession_DeviceEvent(object sender, DeviceEventArgs e) {
            _logger.Debug($"DeviceName: {e.DeviceEvent.DeviceName}\nEvent: {e.DeviceEvent.Event}");
        }

        /// <summary>
        /// Polls every 100 ms. Checks 0 to 49 each wait once, and check 50 throws, so it gives up
        /// after about 5 seconds of waiting.
        /// </summary>
        public async Task Load() {
            int waitCount = 0;
            while (_twainSession.State < 3) {
                if (waitCount++ >= 50) {
                    throw new Exception("Twain driver not in a ready state.");
                }

                await Task.Delay(100);
            }
        }


        /// <summary>
        /// Returns names in the order the session enumerates its sources, or an empty list when
        /// there are none.
        /// </summary>
        public List<string> GetSources() {
            return _twainSession.Select(x => x.Name).ToList();
        }

        /// <summary>
        /// Needs state 4, an open source, which SelectSource provides. A true result only means
        /// enabling was requested. Images, errors and completion arrive later through the session
        /// events.
        /// </summary>
        public bool Scan(bool showScannerInterface, IntPtr? windowHandle = null) {
            try {
                if (_twainSession.State == 4) {
                    if (showScannerInterface) {
                        // The UI is shown only when the source reports CapUIControllable support;
                        // otherwise no scan starts.
                        if (_twainSession.CurrentSource.Capabilities.CapUIControllable.IsSupported) {
                            // The modal flag is true only when a window handle was passed.
                            // Otherwise IntPtr.Zero is used as the parent.
                            _twainSession.CurrentSource.Enable(SourceEnableMode.ShowUI, windowHandle.HasValue, windowHandle ?? IntPtr.Zero);
                        } else {
                            _logger.Warn($"{_twainSession.CurrentSource.Name} does not report CapUIControllable support; scan not started.");
                            return false;
                        }
                    } else {
                        _twainSession.CurrentSource.Enable(SourceEnableMode.NoUI, windowHandle.HasValue, windowHandle ?? IntPtr.Zero);
                    }
                    return true;
                } else {
                    string message = $"TwainSession.State != 4\n\nState: {_twainSession.State}\n\nStateEx: {_twainSession.StateEx}";
                    _logger.Warn(message);
                }
            } catch(Exception ex) {
                string msg = $"{ex.Message}\n\n{ex.StackTrace}";
                _logger.Error(msg);
                _rteEmailerService.SendMail("Scanner Issue", msg);
            }
            return false;
        }

        /// <summary>
        /// Closes any open source first, so only one source is open at a time. The name match
        /// ignores case under the current culture. An unknown name raises Error and returns
        /// Failure. Otherwise the result of Open is returned, and the settings are applied only
        /// when it is Success.
        /// </summary>
        public ReturnCode SelectSource(string sourceName) {
            if (_twainSession?.CurrentSource?.IsOpen == true) {
                _twainSession?.CurrentSource?.Close();
            }

            // If two sources share a name apart from case, the first one enumerated is used.
            var source = _twainSession.FirstOrDefault(x => x.Name.Equals(sourceName, StringComparison.CurrentCultureIgnoreCase));
            if (source == null) {
                OnError(this, new Exception("Invalid Scanner."));
                return ReturnCode.Failure;
            }

            var rc = source.Open();
            if (rc == ReturnCode.Success) {
                // Each capability is set only when the source supports it. Unsupported ones are
                // skipped without error, so the device keeps its own setting.
                if (source.Capabilities.ICapPixelType.IsSupported) {
                    _logger.Trace($"{_twainSession.CurrentSource.Name} supports PixelType (RGB)");
                    source.Capabilities.ICapPixelType.SetValue(PixelType.RGB);
                    _logger.Trace($"{_twainSession.CurrentSource.Name} supports PixelType (RGB) - SET");
                }
                if (source.Capabilities.ICapXferMech.IsSupported) {
                    _logger.Trace($"{_twainSession.CurrentSource.Name} supports XferMech (File)");
                    // File transfer makes the driver write each image to disk and report its path
                    // in DataTransferred.FileDataPath, which the handler below relies on.
                    source.Capabilities.ICapXferMech.SetValue(XferMech.File);
                    _logger.Trace($"{_twainSession.CurrentSource.Name} supports XferMech (File) - SET");
                }
                if (source.Capabilities.ICapImageFileFormat.IsSupported) {
                    _logger.Trace($"{_twainSession.CurrentSource.Name} supports FileFormat (Bmp)");
                    source.Capabilities.ICapImageFileFormat.SetValue(FileFormat.Bmp);
                    _logger.Trace($"{_twainSession.CurrentSource.Name} supports FileFormat (Bmp) - SET");
                }
            }

            return rc;
        }

        private void _twainSession_TransferError(object sender, TransferErrorEventArgs e) {
            // The exception and status may be null, so they are read through null-conditionals.
            // Error can then be raised with a null exception.
            var result = $"NTwainSource\nException: {e?.Exception?.Message}\nReturn code: {e.ReturnCode}\nCondition Code: {e.SourceStatus?.ConditionCode}\nData: {e.SourceStatus?.Data}";
            _logger.Error(result);
            _rteEmailerService.SendMail("Scanning Error", result);
            OnError(this, e.Exception);
        }

        private void _twainSession_DataTransferred(object sender, DataTransferredEventArgs e) {
            try {
                // Only transfers that carry a file path are handled. Others produce no event.
                if (!string.IsNullOrEmpty(e.FileDataPath)) {
                    string destDir = $"{"C:\\Pritavik\\Temp"}";
                    // A new GUID in each name keeps repeated scans from overwriting each other in
                    // the shared directory.
                    FileInfo file = new FileInfo($"{destDir}\\MelvaLor_{Guid.NewGuid()}.jpg");
                    // Creating the directory does nothing when it already exists.
                    file.Directory.Create();
                    _logger.Trace($"Scanned new image: {e.FileDataPath}\nNew Path:{file}\nScanner: {_twainSession.CurrentSource.Name}");
                    // Moving removes the driver's file. Failures here are logged, mailed and
                    // raised as Error.
                    new FileInfo(e.FileDataPath).MoveTo(file.FullName);
                    OnImageScanned(this, file.FullName);
                }
            } catch(Exception ex) {
                _logger.Error($"{ex.Message}\n\n{ex.StackTrace}");
                _rteEmailerService.SendMail("Scanning Error (DataTransferred)", $"{ex.Message}\n\n{ex.StackTrace}");
                OnError(this, ex);
            }
        }

        private void _twainSession_TransferReady(object sender, TransferReadyEventArgs e) {
        }

        /// <summary>
        /// The source leaves the enabled state when acquisition ends, so Complete marks the end of
        /// the scan that Scan started.
        /// </summary>
        private void _twainSession_SourceDisabled(object sender, EventArgs e) {
            OnComplete(this, new EventArgs());
        }

        /// <summary>
        /// Raises the <see cref="ImageScanned"/> event.
        /// </summary>
        protected virtual void OnImageScanned(object sender, string e) {
            ImageScanned?.Invoke(sender, e);
        }

        protected virtual void OnError(object sender, Exception e) {
            Error?.Invoke(sender, e);
        }

        /// <summary>
        /// Raises the <see cref="Complete"/> event.
        /// </summary>
        protected virtual void OnComplete(object sender, EventArgs e) {
            Complete?.Invoke(sender, e);
        }

        /// <summary>
        /// Steps down one TWAIN state at a time, re-reading State after each call. For example,
        /// state 4 becomes 3 when the source closes and 2 when the session closes, and the forced
        /// step-down then finds nothing to do. A source left enabled (state 5 or above) fails both
        /// checks and is brought down by ForceStepDown. The finalizer path, with disposing false,
        /// leaves the session untouched.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!disposedValue) {
                if (disposing) {
                    if (_twainSession.State == 4) {
                        _twainSession.CurrentSource.Close();
                    }

                    if (_twainSession.State == 3) {
                        _twainSession.Close();
                    }

                    if (_twainSession.State > 2) {
                        _twainSession.ForceStepDown(2);
                    }
                }

                disposedValue = true;
            }
        }

        ~NTwainSource() {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(false);
        }

        public void Dispose() {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(true);
            // The session was already handled, so the finalizer is not needed.
            GC.SuppressFinalize(this);
        }
    }
}
