/*
 * Writes EFT return records as XML and runs an update stored procedure on the "EFT" connection.
 * XML goes either to a folder under a base path or through the document file service. Both writers
 * serialize with EFTReturn.ToXmlDocument and report any failure inside their try block by
 * returning false. The Azure writer overwrites settings on the injected IAzureContainerConfig
 * before saving.
 */
using DPMS.Business;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using DPMS.Business.Services;

namespace DPMS.EFT.Library
{
    public class EftReturnService : IEftReturnService
    {
        private readonly IAzureContainerConfig _azureContainerConfig;
        private readonly IDocumentFileService _documentFileService;

        public EftReturnService(
            IAzureContainerConfig azureContainerConfig,
            IDocumentFileService documentFileService)
        {
            _azureContainerConfig = azureContainerConfig;
            _documentFileService = documentFileService;
        }

        public bool ToXmlFile(string basePath, EFTReturn eftReturn)
        {
            // Plain concatenation means basePath must end with a separator. For example,
            // @"C:\out\" with EntityCode "A", OfficeNumber 12 and TransID 345 gives
            // C:\out\A\EFTReturns\12_345.xml.
            string basedir = basePath + eftReturn.EntityCode + @"\EFTReturns\";
            string filename = String.Format("{0}_{1}.xml", eftReturn.OfficeNumber, eftReturn.TransID);
            FileInfo file = new FileInfo(basedir + filename);
            // This runs outside the try, so a failure to create the directory throws instead of
            // returning false.
            file.Directory.Create(); // If the directory already exists, this method does nothing.

            try
            {
                // Open the file to write to.
                using (FileStream fs = file.Create())
                {
                    // FileInfo.Create overwrites an existing file with the same office and
                    // transaction numbers.
                    eftReturn.ToXmlDocument().Save(fs);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool ToXmlFile_Azure(string basePath, AzureContainerConfig azureContainerConfig, EFTReturn eftReturn)
        {
            // Copies the caller's account name, key and container onto the injected config object,
            // replacing the values it held.
            _azureContainerConfig.AccessKey = azureContainerConfig.AccessKey;
            _azureContainerConfig.AccountName = azureContainerConfig.AccountName;
            _azureContainerConfig.ContainerName = azureContainerConfig.ContainerName;

            string filename = $"{eftReturn.OfficeNumber}_{eftReturn.TransID}.xml";

            try
            {
                using (MemoryStream fs = new MemoryStream())
                {
                    eftReturn.ToXmlDocument().Save(fs);
                    // Rewinds so SaveFile reads the XML from its first byte.
                    fs.Seek(0, SeekOrigin.Begin);
                    // The name is lowercased. For example, OfficeNumber 12 and TransID 345 give
                    // "eftreturns\12_345.xml".
                    _documentFileService.SaveFile($"eftReturns\\{filename}".ToLower(), fs);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the procedure with no parameters and reads no result. Errors from opening or
        /// executing reach the caller.
        /// </summary>
        public void UpdateARNumbers()
        {
            using (SqlConnection conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["EFT"].ConnectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("usp_EFT_UpdateSLReturns", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
