using System;

namespace DPMS.Business
{
    /// <summary>
    /// A business rule refused the operation; the message is meant for the user.
    /// </summary>
    [Serializable]
    public class DPMSException : Exception
    {
        public DPMSException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// An exception whose message is the format filled with the arguments.
        /// </summary>
        public static DPMSException NewDPMSException(string format, params object[] args)
        {
            return new DPMSException(args.Length == 0 ? format : string.Format(format, args));
        }
    }
}
