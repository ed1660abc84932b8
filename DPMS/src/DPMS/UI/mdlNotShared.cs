/*
 * Finds the completion date of a patient's completed treatment whose procedure code has a prophy
 * or recall type. The result is a formatted string, or an empty string when no treatment
 * qualifies. One overload searches a family treatment list already in memory, while the others
 * query the patient's completed treatments and take the newest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Treatment;

namespace DPMS.UI
{
    public sealed class mdlNotShared
    {
		public static string GetLastProphyRecallAppt(TDentalTreatmentPlanList familyTxList, int PatsNumber)
		{
            DAO.Recordset rs = null;
			string buffer = "";

			rs = new DAO.Database().OpenRecordset("tInsProcCodes");
			rs.Index = "PrimaryKey";
			var procCodes = DPMS.Business.Insurance.TInsProcCodeList.All;

			// Only completed rows of this patient dated at or after the current time are taken,
			// earliest first, so the first qualifying row wins; its date is written with a
			// two-digit year.
			foreach( var tx in (from x in familyTxList where x.TxPatsNumber == PatsNumber
								where x.TxCompletionDate.HasValue && x.TxCompletionDate.Value >= DPMS.Business.DateTimer.Now
								&& x.TxStatus == (int)TxStatusENUM.STATUS_COMPLETED orderby x.TxCompletionDate select x) )
			{
				if (tx.TxCompletionDate != null)
				{
					// A row qualifies through the first non-deleted procedure code whose ID equals
					// TxProcNumber.
					var procCode = procCodes.Where(x => x.ProcedureCodeID == tx.TxProcNumber && x.Deleted == false).FirstOrDefault();

					if (procCode != null && ( procCode.ProphyRecall == (int)peProphyProcType.Teeth
												|| procCode.ProphyRecall == (int)peProphyProcType.Medical
												|| procCode.ProphyRecall == (int)peProphyProcType.ScalingRoot
												|| procCode.ProphyRecall == (int)peProphyProcType.SpScaling
												|| procCode.ProphyRecall == (int)peProphyProcType.Perio
												|| procCode.ProphyRecall == (int)peProphyProcType.ScalingRoot) )
					{
						buffer = ((DateTime)tx.TxCompletionDate).ToString("MM/dd/yy hh:mm tt");
						break;
					}
				}
			}

            rs.Close();
			rs = null;

			return buffer;
		}

		public static string GetLastProphyRecallAppt(string strPatsNumber)
		{
			// int.Parse throws for text that is not a whole number.
			return GetLastProphyRecallAppt(int.Parse(strPatsNumber));
		}

		public static string GetLastProphyRecallAppt(int PatsNumber)
		{
			string buffer = string.Empty;
			var txPlans = TDentalTreatmentPlanList.Get(new TDentalTreatmentPlanCriteria
			{ TxPatsNumber = PatsNumber, TxCompletionDate = DateTimer.Now, TxStatus = (int)TxStatusENUM.STATUS_COMPLETED,
				WhereClause = "where TxPatsNumber = @TxPatsNumber and TxCompletionDate <= @TxCompletionDate and TxStatus = @TxStatus" });
            var procCodes = DPMS.Business.Insurance.TInsProcCodeList.All;
			var types = new List<peProphyProcType>() { peProphyProcType.Teeth, peProphyProcType.Medical, peProphyProcType.ScalingRoot, peProphyProcType.SpScaling, peProphyProcType.Perio };

			// Rows are sorted newest first, so the first treatment with any matching non-deleted
			// code gives the result; its date is written with a four-digit year.
			foreach (var tx in txPlans.OrderByDescending(x => x.TxCompletionDate).ToList())
			{
                if (procCodes.Where(x => x.ProcedureCodeID == tx.TxProcNumber && x.Deleted == false && types.Contains((peProphyProcType)x.ProphyRecall)).Count() > 0)
				{
					buffer = ((DateTime)tx.TxCompletionDate).ToString("MM/dd/yyyy hh:mm tt");
					break;
				}
			}

			return buffer;
		}
	}
}
