/*
 * Searches a patient table loaded from a PATIENTS.DBF file for rows whose last and first names
 * match. It turns each match into a MIRETOImageUser with ID, name, birth date, SSN, address and an
 * image folder path. ImportDBF loads the DBF into a one-table DataSet of text columns, which
 * findPatientFolder then reads by column position.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO.IsolatedStorage;
using System.Linq;
using DotNetDBF;


using DPMS.Business.MIRETO;

namespace MIRETOInterpreter
{
    public static class PatientImageFolder
    {
        /// <summary>
        /// Birth date is accepted but not used in the match. Without UseLocalMIRETO the DBF is read
        /// from the working directory.
        /// </summary>
        public static List<MIRETOImageUser> findPatientFolder(string firstName, string lastName, DateTime birthDay, bool UseLocalMIRETO = false)
        {
            string twPath = "";
            string localMIRETOPath = "";

            if (UseLocalMIRETO)
            {
                // The file name is appended directly to this setting, so it must end with a path
                // separator.
                twPath = ConfigurationManager.AppSettings["TWInstallPath"].ToString();
            }

            DataSet  patientListing = ImportDBF(twPath + "PATIENTS.DBF");
            List<MIRETOImageUser> iuList = new List<MIRETOImageUser>();

            // Columns 1 and 2 must equal the uppercased last and first names exactly, so stored
            // names have to be uppercase to match; a null name throws at ToUpper.
            if (patientListing != null)
            {
                // Get filtered list
                var matchingRows = patientListing.Tables[0].AsEnumerable().Where(myRow => myRow.Field<string>(1) == lastName.ToUpper() 
                                    & myRow.Field<string>(2) == firstName.ToUpper()).ToList();

                foreach(var row in matchingRows)
                {
                    MIRETOImageUser iu = new MIRETOImageUser();

                    iu.ID = row[0].ToString();
                    iu.Name = String.Format("{0}, {1}",row[1].ToString(),row[2].ToString());
                    iu.BirthDate = row[5].ToString();
                    iu.SSN = row[6].ToString();
                    iu.Street = row[7].ToString();
                    iu.CityState = row[9].ToString();

                    if (UseLocalMIRETO)
                    {
                        // localMIRETOPath is always empty, so local image paths carry no folder
                        // prefix.
                        twPath = localMIRETOPath;
                    }
                    // The path is the prefix, the first letter of the last name, .RVG, then the
                    // ID: last name SMITH and ID 123 with an empty prefix give S.RVG\123. An empty
                    // matched last name makes Substring throw.
                    iu.ImagePath = String.Format("{0}{1}.RVG\\{2}", twPath, row[1].ToString().Substring(0, 1), row[0].ToString());
                    iuList.Add(iu);
                }

            }

            return iuList; 

    }
        
        public static DataSet GetExcel(string fileName)
        {
            return null;
        }

        public static DataSet ImportDBF(string fileName)
        {
            DataSet ds = new DataSet();

            DataTable tb = new DataTable();

            using (DBFReader rdr = new DBFReader(fileName))
            {
                foreach (var item in rdr.Fields)
                {
                    tb.Columns.Add(item.Name);
                }

                // Rows are read in file order, one NextRecord per counted record, so the table
                // keeps the DBF's record order.
                for (int i = 0; i < rdr.RecordCount; i++)
                {
                    rdr.DataMemoLoc = i.ToString();
                    object[] records = rdr.NextRecord();
                    // Index 12 is cleared in every record before it is added, so the file needs at
                    // least 13 fields and that column is always empty in the table.
                    records[12] = null;
                    tb.Rows.Add(records);
                }
            }

            ds.Tables.Add(tb);
            return ds;
        }

    }
}
