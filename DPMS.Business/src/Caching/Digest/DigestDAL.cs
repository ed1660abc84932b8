/*
 * Makes one stored-procedure call for the patient, appointment and queuing rows that changed, and
 * loads them into a DigestResultDTO. The caller's timestamps and schedule date go in as
 * parameters. Each non-null timestamp then reads one result set, always in the order patient,
 * appointment, queuing, with the reader moved on after each, so a null timestamp's set is never
 * read.
 */
using System.Data;
using System.Data.SqlClient;
using NLog;
namespace DPMS.Business.Caching.Digest
{

    public class DigestDAL : IDigestDAL
    {

		/// <summary>
		/// Counts calls for the trace line; it is static, so the count covers every instance in the
		/// process.
		/// </summary>
		static int count;

        public DigestResultDTO GetData(DigestManager manager, ICriteriaDTO dto)
        {
			//log this procedure execution to look at database load
			LogManager.GetCurrentClassLogger().Trace($"GetData: {++count}");

			var dtos = new DigestResultDTO();
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();

                using (SqlCommand cmd = new SqlCommand("usp_DigestManager_Refresh", cn))
                {

                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@PatientLastModified", dto.PatientDtModfd);
                    cmd.Parameters.AddWithValue("@ApptLastModified", dto.TodayApptModfd);
                    cmd.Parameters.AddWithValue("@ApptScheduleDate", dto.TodayScheduleDate);
                    cmd.Parameters.AddWithValue("@QueuingLastModified", dto.QueuingDtModfd);

                    // CloseConnection makes closing this reader close the connection too.
                    SqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                    //result order must be in sync with store procedure order
                    if (dto.PatientDtModfd != null)
                    {
                        dtos.LoadPatientDigestList(rdr);
                        rdr.NextResult();
                    }

                    if (dto.TodayApptModfd != null)
                    {
                        dtos.LoadApptDigestList(rdr);
                        rdr.NextResult();
                    }

                    if (dto.QueuingDtModfd != null)
                    {
                        dtos.LoadQueuingDigestList(rdr);
                        rdr.NextResult();
                    }
                }
            }

            return (dtos);
        }
    }
}
