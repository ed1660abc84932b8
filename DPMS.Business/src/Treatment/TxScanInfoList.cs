/*
 * Runs a new instance through the CSLA data portal's Execute path and returns what comes back.
 */
using Csla;
using Csla.Data;

namespace DPMS.Business.Treatment
{
    public class TxScanInfoList
    {
        public static TxScanInfoList ScanTxRecords()
        {
            return Csla.DataPortal.Execute<TxScanInfoList>(new TxScanInfoList());
        }
    }
}
