// Stand-in for NTwain (not served by any registry): a source listed by a TwainSession. Only sources
// registered by a caller exist; they support every capability the project sets and "scan" by handing
// over the image files they were registered with.
using System;
using NTwain.Data;

namespace NTwain
{
    public class DataSource
    {
        private readonly TwainSession _session;

        internal DataSource(TwainSession session, string name, string[] imageFiles)
        {
            _session = session;
            Name = name;
            ImageFiles = imageFiles ?? new string[0];
            Capabilities = new Capabilities();
        }

        public string Name { get; }

        internal string[] ImageFiles { get; }

        public Capabilities Capabilities { get; }

        public bool IsOpen => _session.CurrentSource == this && _session.State >= (int)SessionState.SourceOpened;

        /// <summary>Opens this source (state 3 to 4); fails while the manager is closed or another source is open.</summary>
        public ReturnCode Open()
        {
            if (_session.State != (int)SessionState.DsmOpened)
                return ReturnCode.Failure;

            _session.CurrentSource = this;
            _session.SetState(SessionState.SourceOpened);
            return ReturnCode.Success;
        }

        /// <summary>Closes this source (state 4 to 3); fails while it is scanning or not open.</summary>
        public ReturnCode Close()
        {
            if (_session.CurrentSource != this || _session.State != (int)SessionState.SourceOpened)
                return ReturnCode.Failure;

            _session.CurrentSource = null;
            _session.SetState(SessionState.DsmOpened);
            return ReturnCode.Success;
        }

        /// <summary>
        /// Starts a scan (state 4 to 5). There is no scanner dialog, so ShowUI scans as NoUI does; the
        /// window handle and modal flag have nothing to attach to.
        /// </summary>
        public ReturnCode Enable(SourceEnableMode mode, bool modal, IntPtr windowHandle)
        {
            if (!IsOpen || _session.State != (int)SessionState.SourceOpened)
                return ReturnCode.Failure;

            _session.SetState(SessionState.SourceEnabled);
            _session.StartTransfer(this);
            return ReturnCode.Success;
        }
    }

    /// <summary>The capabilities of a source the project reads or sets.</summary>
    public class Capabilities
    {
        internal Capabilities()
        {
        }

        public CapWrapper<bool> CapUIControllable { get; } = new CapWrapper<bool>(true);
        public CapWrapper<PixelType> ICapPixelType { get; } = new CapWrapper<PixelType>(PixelType.RGB);
        public CapWrapper<XferMech> ICapXferMech { get; } = new CapWrapper<XferMech>(XferMech.Native);
        public CapWrapper<FileFormat> ICapImageFileFormat { get; } = new CapWrapper<FileFormat>(FileFormat.Bmp);
    }

    /// <summary>One capability: whether the source supports it and its current value.</summary>
    public class CapWrapper<T>
    {
        internal CapWrapper(T value)
        {
            Value = value;
        }

        public bool IsSupported => true;

        internal T Value { get; private set; }

        public ReturnCode SetValue(T value)
        {
            Value = value;
            return ReturnCode.Success;
        }
    }
}
