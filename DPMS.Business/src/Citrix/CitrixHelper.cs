/*
 * Queries Citrix through WFAPI.dll for the current session's client name and client address. Each
 * query lets the native side allocate a buffer, copies it into managed data, then releases it with
 * WFFreeMemory. A failed query returns null.
 */
using System;
using System.Runtime.InteropServices;

namespace DPMS.Business.Citrix
{

    public static class CitrixHelper
    {
        static readonly private IntPtr CurrentServer = IntPtr.Zero;
        /// <summary>
        /// These info-class codes go in as infotype: 10 is read as an ANSI string, 14 as a
        /// WF_CLIENT_ADDRESS structure.
        /// </summary>
        const int ClientName = 10;
        const int ClientAddress = 14;
        const int CurrentSession = -1;

        [DllImport("WFAPI.dll", EntryPoint = "WFQuerySessionInformationA", CharSet = CharSet.Ansi, SetLastError = false)]
        private static extern bool WFQuerySessionInformation(IntPtr hServer, int iSessionId, int infotype, out IntPtr
   ppBuffer, out int pBytesReturned);

        [DllImport("WFAPI.dll")]
        private static extern void WFFreeMemory(IntPtr pMemory);

        public static string GetClientAddress()
        {
            IntPtr pAddr;
            int bytes;

            if (!WFQuerySessionInformation(CurrentServer, CurrentSession, ClientAddress, out pAddr, out bytes))
                return null;

            WF_CLIENT_ADDRESS wfca = new WF_CLIENT_ADDRESS();
            wfca = (WF_CLIENT_ADDRESS)Marshal.PtrToStructure(pAddr, wfca.GetType());

            string s = wfca.Address[2].ToString() + "." + wfca.Address[3].ToString() + "." + wfca.Address[4].ToString() + "." + wfca.Address[5].ToString();

            WFFreeMemory(pAddr);
            return s;
        }
        public static string GetClientName()
        {
            return GetString(ClientName);
        }

        /// <summary>
        /// The layout must match the native buffer: an int family, then 20 inline bytes, as the
        /// SizeConst sets for PtrToStructure.
        /// </summary>
        internal struct WF_CLIENT_ADDRESS
        {
            public int AddressFamily;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] Address;

        }

        private static string GetString(int value)
        {

            IntPtr pString;
            int bytes;

            if (!WFQuerySessionInformation(CurrentServer, CurrentSession, value, out pString, out bytes))
                return null;

            // The string is copied into managed memory first, because the native buffer is gone
            // once WFFreeMemory runs.
            string str = Marshal.PtrToStringAnsi(pString);
            WFFreeMemory(pString);
            return str;
        }

    }

}
