/*
 * Finds a patient's DICOM images on disk. An XML file maps the office database name to an image
 * root folder, and the office's SQL database supplies the patient's name. Root plus "First Last
 * ID" then names the patient folder, whose .dcm and .dicom files are listed. Both public methods
 * share the private steps and return a MIRETOInterpreterResponse, which reports database failures
 * instead of throwing them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using System.Configuration;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Data;


namespace MIRETOInterpreter
{
    public class MIRETOInterpreter
    {
        public static MIRETOInterpreterResponse GetDicomFilesForPatient(int patientID, string officeDB)
        {
            string myRoot = GetImageRootFolderForOffice(officeDB);

            //Get the patient folder
            MIRETOInterpreterResponse response = GetPatientFolder(patientID, officeDB);

            // The root is prefixed before Success is checked, so a failed lookup still returns
            // FilePath set to just the root folder.
            response.FilePath = myRoot + response.FilePath;

            //return to the caller if we were unsuccessful
            if (response.Success == false) return response;

            try
            {
                // Matching is on the lowercased end of the full path, so SCAN.DCM and x.Dicom both
                // match; directory errors are caught below and reported through the response.
                response.Files = Directory.GetFiles(response.FilePath, "*.*").Where(file => file.ToLower().EndsWith("dcm")
                                                                || file.ToLower().EndsWith("dicom")).ToList();
                        
            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ErrorMessage = ex.Message;
            }

            return response;
           

        }

        private static string GetImageRootFolderForOffice(string officeDB)
        {
            XDocument MIRETOPaths = XDocument.Load("MIRETOImagePaths.xml");
            // Takes the first Office element whose text equals officeDB and returns its sibling
            // Value element's text; with no match the result is null, which concatenates as an
            // empty string in the callers.
            return MIRETOPaths.Descendants("Office").Where(t => t.Value == officeDB)
                    .Select(t => t.Parent.Element("Value").Value).FirstOrDefault();
        }

        private static MIRETOInterpreterResponse GetPatientFolder(int patientID, string officeDB)
        {
            // START DATABASE CONNECT BLOCK
            MIRETOInterpreterResponse response = new MIRETOInterpreterResponse();

            string xsql = @"SELECT PatsFirstName, PatsLastName 
                             FROM dbo.tPats
                             WHERE PatsNumber = @patID";


            SqlCommand cmd = new SqlCommand();

            cmd.CommandText = xsql;

            // GenerateConnectionString runs before the try, so a missing SqlServer setting throws
            // out of this method instead of returning a failed response.
            SqlConnection myCn = new SqlConnection(GenerateConnectionString(officeDB));
            try
            {

                myCn.Open();
                cmd.Connection = myCn;
                cmd.Parameters.Add(new SqlParameter("@patID", patientID));

                SqlDataReader reader = cmd.ExecuteReader();

                // Read's result is not checked: if no row has this number, the indexer below
                // throws and the catch reports Success false with the exception message.
                reader.Read();

                // For example, first name Ann, last name Lee and ID 42 give the folder name "Ann
                // Lee 42".
                response.FilePath = reader["PatsFirstName"] + " " + reader["PatsLastName"] + " " + patientID.ToString(); 
                response.Success = true;

            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ErrorMessage = ex.Message;
            }
            finally
            {
                myCn.Close();
            }

            return response;
        }
        
        private static string GenerateConnectionString(string officeDB)
        {
            string sqlServer = ConfigurationManager.AppSettings["SqlServer"].ToString();

            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = sqlServer;
            // A null officeDB becomes an empty catalog instead of failing the builder.
            builder.InitialCatalog = officeDB ?? string.Empty;
            builder.UserID = "dpms";
            builder.Password = "<db-password>";
            builder.ConnectTimeout = 65;

            return builder.ConnectionString;
        }

        public static MIRETOInterpreterResponse GetDicomFolderForPatient(int patientID, string officeDB)
        {
            string myRoot = GetImageRootFolderForOffice(officeDB);

            //Get the patient folder
            MIRETOInterpreterResponse response = GetPatientFolder(patientID, officeDB);

            //return to the caller if we were unsuccessful
            if (response.Success == false) return response;

            // Here the root is added only after success, a trailing separator is appended, and
            // GetFiles is not guarded, so a missing folder throws to the caller.
            response.FilePath = myRoot + response.FilePath + "\\";

            response.Files = Directory.GetFiles(response.FilePath, "*.*").Where(file => file.ToLower().EndsWith("dcm")
                                                                || file.ToLower().EndsWith("dicom")).ToList();

            // With exactly one DICOM file, FilePath switches from the folder to that file's full
            // path; with none or several it stays the folder.
            if (response.Files.Count == 1)
                response.FilePath = response.Files[0];
            return response;


        }
    }

    // CLASS TO RETURN RESULTS BACK TO CALLER
    public class MIRETOInterpreterResponse
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
        public string FilePath { get; set; }
        public List<string> Files { get; set; }

        /// <summary>
        /// Callers get a false Success, empty strings and an empty list by default, so fields a
        /// failed step leaves unset are not null.
        /// </summary>
        public MIRETOInterpreterResponse()
        {
            this.Success = false;
            this.ErrorMessage = string.Empty;
            this.FilePath = string.Empty;
            this.Files = new List<string>();
        }

    }
}
