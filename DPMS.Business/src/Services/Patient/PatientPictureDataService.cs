/*
 * Reads, stores and deletes a patient's image filename through stored procedures, and caches each
 * read in memory per patient. Get loads the value once and then serves it from the cache until
 * five minutes pass without an access. Set and Remove evict that patient's entry before they
 * write, so the next Get goes back to the database.
 */
using Microsoft.Extensions.Caching.Memory;
using Pritavik.Lib.PaymentGateway;
using System;
using System.Data.SqlClient;

namespace DPMS.Business.Services.Patient
{
    public class PatientPictureDataService : IPatientPictureDataService
    {
        /// <summary>
        /// The key is formatted with the patient id, so patient 42 gets
        /// "SmileLink_PatientPictureDataService_42" and each patient has a separate entry.
        /// </summary>
        private const string CacheKey_ImageFilename = "SmileLink_PatientPictureDataService_{0}";
        private readonly IMemoryCache _memoryCache;

        public PatientPictureDataService(IMemoryCache memoryCache)
        {
            _memoryCache = memoryCache;
        }

        public string Get(int patientId)
        {
            var key = string.Format(CacheKey_ImageFilename, patientId);
            // The factory runs only on a cache miss. When the procedure returns no row, the empty
            // string is cached and returned, and callers see it until the entry expires or is
            // evicted.
            var data = _memoryCache.GetOrCreate(key, ce =>
            {
                ce.SlidingExpiration = TimeSpan.FromMinutes(5);
                var filename = "";
                using (var cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    cn.Open();
                    using (var cmd = new SqlCommand("[dbo].[usp_PatientImage_Get]", cn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@PatientId", patientId);
                        var r = cmd.ExecuteReader();
                        // Only the first row is read; any further rows are ignored.
                        if (r.Read())
                        {
                            filename = r.GetNullableString("ImageFilename");
                        }
                    }
                }
                return filename;
            });

            return data;
        }

        public void Remove(int patientId)
        {
            var key = string.Format(CacheKey_ImageFilename, patientId);
            // Evicting first means a later Get reloads from the database instead of serving the
            // deleted filename from the cache.
            _memoryCache.Remove(key);

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new SqlCommand("[dbo].[usp_PatientImage_Delete]", cn))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@PatientId", patientId);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Set(int patientId, string imageFileName)
        {
            var key = string.Format(CacheKey_ImageFilename, patientId);
            _memoryCache.Remove(key);

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new SqlCommand("[dbo].[usp_PatientImage_Set]", cn))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@PatientId", patientId);
                    cmd.Parameters.AddWithValue("@ImageFileName", imageFileName);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
