/*
 * Two in-memory procedure code providers. BasicProcedureListProvider copies a sequence into a list
 * and hands it back. BasicProcedureCodeInfoProvider also snapshots its codes and answers lookups
 * by ProcedureCodeID, returning an empty string or zero for unknown IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.ToothCharting
{
    public class BasicProcedureListProvider : Insurance.Providers.IProcedureListProvider
    {
        private List<Insurance.ITInsProcCode> _ProcCodes;

        public BasicProcedureListProvider(IEnumerable<Insurance.ITInsProcCode> procCodes)
        {
            // Null becomes an empty list, so GetProcedureCodes never returns null.
            if(procCodes == null)
            {
                _ProcCodes = new List<Insurance.ITInsProcCode>();
            }
            else
            {
                _ProcCodes = procCodes.ToList();
            }
        }

        public IEnumerable<Insurance.ITInsProcCode> GetProcedureCodes()
        {
            return _ProcCodes;
        }
    }

    public class BasicProcedureCodeInfoProvider : Insurance.Providers.IProcedureCodeInfoProvider
    {
        private List<Insurance.TInsProcCode> _ProcedureCodes;

        public BasicProcedureCodeInfoProvider()
        {
            _ProcedureCodes = new List<Insurance.TInsProcCode>();
        }

        public BasicProcedureCodeInfoProvider(IEnumerable<Insurance.TInsProcCode> codes)
        {
            // codes must not be null; ToList throws ArgumentNullException.
            _ProcedureCodes = codes.ToList();
        }

        public String GetProcedureCode(Int32 procedureID)
        {
            // The Any check makes an unknown ID return "" instead of letting First throw; with
            // duplicate IDs the first match wins.
            if (!_ProcedureCodes.Any(x => x.ProcedureCodeID == procedureID))
                return "";

            return _ProcedureCodes.First(x => x.ProcedureCodeID == procedureID).ProcedureCode;
        }

        public Decimal GetStandardFee(Int32 procedureID)
        {
            if (!_ProcedureCodes.Any(x => x.ProcedureCodeID == procedureID))
                return Decimal.Zero;

            // The list only confirms the ID exists; the amount comes from the standard fee
            // schedule lookup, not the code object.
            return Clinical.TFeeScheduleAmt.GetByFeeIDProcedureID(Insurance.TFeeSchedule.StandardFee.FeeID, procedureID).Amount;
        }

        public String GetProcedureDescription(Int32 procedureID)
        {
            if (!_ProcedureCodes.Any(x => x.ProcedureCodeID == procedureID))
                return string.Empty;

            return _ProcedureCodes.First(x => x.ProcedureCodeID == procedureID).ADADesc;
        }
    }
}
