/*
 * Static helpers for statement and e-service work. They cover enums for statement options,
 * batches, age buckets and policy statuses; Medicaid checks for a patient or a bill party's
 * family; a reformatter that moves an nea tag to the front of a comment; and file steps that zip a
 * file or encrypt one with gpg. FamilyWithMedicaidPatient calls MedicaidPatient for each patient,
 * and MedicaidPatient uses GetPrimaryInsPol to decide whether to look at carriers at all. The
 * class keeps no instance or static fields, only constants.
 */
using NLog;
using System;
using System.IO;
using System.Linq;
using DPMS.Business.Insurance;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Extensions;
using Ionic.Zip;
using System.Configuration;
using System.Diagnostics;

namespace DPMS.Business.Eservices
{
	public class EserviceManager
	{
        public const int ACCOUNT_BALANCE = 100;

        public const int MIN_AMT_DUE_FOR_STATEMENTS = 5;

        private const long BUFFER_SIZE = 4096L;

        /// <summary>
        /// STATEMENTS_ACCOUNT_BALANCE takes the next implicit value, 3.
        /// </summary>
        public enum StatementOption
        {
            STATEMENTS_NONE = 0,
            STATEMENTS_PAST_DUE = 1,
            STATEMENTS_CURRENT = 2,
            STATEMENTS_ACCOUNT_BALANCE
        }

        /// <summary>
        /// SB_NUM_BATCHES is 11, the same value as SB_FTCOLLINS_60DAY_B, matching the count of
        /// batches numbered 1 to 11.
        /// </summary>
        public enum StatementBatches
        {
            SB_CURRENT = 1,
            SB_30DAY = 2,
            SB_60DAY_SCALE = 3,
            SB_60DAY_NOSCALE = 4,
            SB_90DAY = 5,
            SB_NC30DAY = 6,
            SB_NC60DAY_SCALE = 7,
            SB_NC60DAY_NOSCALE = 8,
            SB_NC90DAY = 9,
            SB_FTCOLLINS_30DAY_A = 10,
            SB_FTCOLLINS_60DAY_B = 11,
            SB_NUM_BATCHES = 11
        }

        /// <summary>
        /// Values run 0 through 4 in declared order.
        /// </summary>
        public enum AgeBuckets
        {
            Age00Days,
            Age30Days,
            Age60Days,
            Age90Days,
            Age120Days,
        }

        /// <summary>
        /// Values 0 to 3 are compared against the integer PolStatus of policies; only ACTIVE and
        /// REINSTATED count in the checks below.
        /// </summary>
        public enum InsPolStatus
        {
            INS_STATUS_ACTIVE,
            INS_STATUS_DELETED,
            INS_STATUS_TERMINATED,
            INS_STATUS_REINSTATED
        }

        /// <summary>
        /// Returns true when at least one patient billed to bpNumber is a Medicaid patient, and
        /// false for a bill party with no patients. The loop does not stop at the first match, so
        /// MedicaidPatient runs for every patient.
        /// </summary>
        public static bool FamilyWithMedicaidPatient(int bpNumber)
        {
            bool result = false;

            TPatList patients = TPatList.GetByPatsBillPartyNumber(bpNumber);
            foreach (TPat pat in patients)
            {
                if (MedicaidPatient(pat.PatsNumber))
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Only runs the carrier check when GetPrimaryInsPol finds an active primary policy. It
        /// then looks only at the active or reinstated primary policies in the list.
        /// The last such policy whose carrier is found sets the result.
        /// </summary>
        public static bool MedicaidPatient(int patsNumber)
        {
            bool result = false;

            TInsurancePolList insurancePolList = null;
            TInsuranceCarrierList insuranceCarrierList = null;

            insurancePolList = GetPrimaryInsPol(patsNumber);

            if (insurancePolList != null)
            {
                //check active primary ins 
                foreach (TInsurancePol insurancePol in insurancePolList.Where(insurancePol =>
                System.Convert.ToBoolean(insurancePol.PolPrimary) && System.Convert.ToBoolean(((insurancePol.PolStatus == (int)InsPolStatus.INS_STATUS_ACTIVE)
                    || (insurancePol.PolStatus == (int)InsPolStatus.INS_STATUS_REINSTATED)))))
                {
                    // insuranceCarrierList is not reset per policy, so a policy with a null
                    // PolCarrierID reuses the carrier list from an earlier matching policy, if
                    // any.
                    if (insurancePol.PolCarrierID != null)
                    {
                        insuranceCarrierList = TInsuranceCarrierList.GetByCarrierID(insurancePol.PolCarrierID.Value);
                    }

                    // Only the first carrier returned for the ID is consulted.
                    if ((insuranceCarrierList != null) && (insuranceCarrierList.Count != 0))
                    {
                        result = System.Convert.ToBoolean(insuranceCarrierList[0].MedicaidCarrier);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the patient's whole policy list, not just the primary, when an active or
        /// reinstated primary is met before the scan stops; otherwise null. A list of a terminated
        /// primary and an active primary returns both policies; a list with only a deleted primary
        /// returns null.
        /// </summary>
        public static TInsurancePolList GetPrimaryInsPol(int PatsNumber)
        {
            bool foundActivePrimary = false;
            //get patient's primary ins
            TInsurancePolList result = TInsurancePolList.GetByPolPatientID(PatsNumber);

            //look thru to see that primary ins is active
            foreach (TInsurancePol tInsurancePol in result)
            {
                // The scan stops at the first policy belonging to another patient, so qualifying
                // primaries after such an entry are not seen.
                if (tInsurancePol.PolPatientID != PatsNumber)
                {
                    break;
                }

                if ((tInsurancePol.PolStatus == (int)InsPolStatus.INS_STATUS_ACTIVE)
                        || (tInsurancePol.PolStatus == (int)InsPolStatus.INS_STATUS_REINSTATED))
                {
                    if (System.Convert.ToBoolean(tInsurancePol.PolPrimary))
                    {
                        foundActivePrimary = true;
                        break;
                    }
                }
            }

            //if primary is not active, why bother
            if (!foundActivePrimary)
            {
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Trims the comment and, when it contains nea in any letter case, makes the tag read nea#
        /// and moves it to the front. Returns the rewritten comment and the tag token: the text
        /// before the first space, the whole comment when it has no space, or an empty string when
        /// nea is absent. A null Comments throws at Trim.
        /// </summary>
        public static string[] MoveNEAToFront(string Comments)
        {
            Comments = Comments.Trim();

            if (Comments.ToLower().Contains("nea"))
            {
                // Matching is by substring, so nea inside a longer word also gets the #.
                if (!Comments.ToLower().Contains("nea#"))
                    Comments = Comments.Insert(Comments.ToLower().IndexOf("nea") + 3, "#");//nea50  =>  nea#50

                if (Comments.ToLower().IndexOf("nea#") != 0)
                {
                    // For "paid nea#50" the tag starts at 5 and the last space is at 4, so "nea#50
                    // " is taken, everything from index 4 on is removed leaving "paid", and the
                    // result is "nea#50 paid".
                    if (Comments.LastIndexOf(' ') < Comments.ToLower().IndexOf("nea#"))//nea# letters startes after last space, nea at the end of the string
                    {
                        string nea = Comments.Substring(Comments.ToLower().IndexOf("nea#")) + " ";//first val
                        Comments = Comments.Remove(Comments.ToLower().IndexOf("nea#") - 1);//remove val
                        Comments = Comments.Insert(0, nea);//place first

                    }
                    else  //nea starts in the middle
                    {
                        // For "x nea#7 y" the tag starts at 2 and the next space is at 7, so crit
                        // is 5; "nea#7" and its trailing space are removed, leaving "x y", and the
                        // result is "nea#7 x y".
                        int crit = Comments.IndexOf(' ', Comments.ToLower().IndexOf("nea#")) - Comments.ToLower().IndexOf("nea#");
                        string nea = (Comments.Substring(Comments.ToLower().IndexOf("nea#"), crit) + " "); //first val

                        Comments = Comments.Remove(Comments.ToLower().IndexOf("nea#"), crit + 1);//remove val                                 
                        Comments = Comments.Insert(0, nea);//place first
                    }
                }

                // After the move the tag is the first word, so the second element is the text up
                // to the first space, such as nea#7.
                if (Comments.Contains(" "))
                {
                    return new string[] { Comments, Comments.Substring(0, Comments.IndexOf(' ')) };
                }
                else
                {
                    return new string[] { Comments, Comments };
                }
            }
            else
            {
                return new string[] { Comments, string.Empty };
            }
        }

        /// <summary>
        /// Writes file into a new archive at zipFile under the entry name name, then deletes the
        /// source file only once the archive exists on disk.
        /// </summary>
        public static void ZipFile(string file, string zipFile, string name)
        {
            using (ZipFile zip = new ZipFile())
            {
                zip.AddFile(file).FileName = name;
                zip.Save(zipFile);
            }

            if (File.Exists(zipFile))
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Runs gpg.exe to encrypt inputFile for the key named Statement Recipient into outputFile,
        /// returning true only when gpg exits with code 0.
        /// </summary>
        public static bool EncrypLasonFile(string inputFile, string outputFile)
        {
			int exitcode;

			string gpgPath = ConfigurationManager.AppSettings["StatementGpg"];
			// The StatementGpg setting is joined to gpg.exe with no separator, so it must end with
			// a path separator; the same folder is passed unquoted as the gpg home directory.
			string gpgExePath = string.Format("{0}gpg.exe", gpgPath);
			string arguments = string.Format("--homedir {0} -r \"Statement Recipient\" -o \"{1}\" -e \"{2}\"", gpgPath, outputFile, inputFile);

			Process proc = new Process();
			proc.StartInfo.FileName = gpgExePath;
			proc.StartInfo.Arguments = arguments;
			proc.Start();
			// WaitForExit with no timeout blocks until gpg finishes, so HasExited is true by the
			// time it is checked.
			proc.WaitForExit();

			if (proc.HasExited)
			{
				exitcode = proc.ExitCode;
			}
			else
			{
				exitcode = -1;
			}

			// Comes after reading ExitCode because the exit code can no longer be read once the
			// process object is closed.
			proc.Close();

			return exitcode == 0;
		}
    }
}
