/*
 * Builds lists of EFT return records from two sources: XML files read under a path through the
 * document file service, and rows from a stored procedure on the "EFT" connection string. Each
 * file stream is deserialized into an EFTReturn. Any error on one file is logged and that file is
 * skipped, so the rest still load. Both methods return a new list, which is empty when nothing was
 * found.
 */
using DPMS.Business;
using DPMS.Business.CommandBase;
using DPMS.Business.Services;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace DPMS.EFT.Library
{
    public class EFTList
    {
        public static List<EFTReturn> GetUnprocessedFiles(string path)
        {
            // The service comes from the static ServiceLocator, so ServiceLocator.ServiceProvider
            // must be set up before this runs.
            var documentFileService = ServiceLocator.ServiceProvider.GetService<IDocumentFileService>();
            List<EFTReturn> lst = new List<EFTReturn>();
            documentFileService.GetFiles(path, (Stream stream, string extension) =>
            {
                try
                {
                    // This logs the folder path, not the file name, so every file under one path
                    // writes the same entry. Logging failures are swallowed so they cannot stop
                    // the file from being read.
                    LogUserEvents.LogEvent("", "EFT File: Path: " + path, null, null, null, null);
                }
                catch { }
                try
                {
                    EFTReturn eftReturn = EFTReturn.Deserialize(stream);
                    // Deserialize returns null for a stream it cannot read as an EFTReturn, so
                    // that file is dropped without a log entry. Only exceptions that escape
                    // Deserialize reach the catch below.
                    if(eftReturn != null) lst.Add(eftReturn);
                }
                catch(System.Exception Ex)
                {
                    try
                    {
                        LogUserEvents.LogEvent("", "EFT File Error: " + Ex.Message + "\n\n" + Ex.StackTrace, null, null, null, null);
                    }
                    catch { }
                }
            });
            return lst;
        }

        public static List<EFTReturn> GetData()
        {
            List<EFTReturn> returns = new List<EFTReturn>();

            using (SqlConnection conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["EFT"].ConnectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("usp_SmileLink_EFTReturn_Get", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Each row becomes one record through the reader constructor, in the
                            // order the procedure returns them.
                            EFTReturn eftReturn = new EFTReturn(reader);
                            returns.Add(eftReturn);
                        }
                    }// using reader
                }// using cmd
            } //using conn
            return returns;
        }
    }
}
