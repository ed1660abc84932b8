/*
 * Shared helpers for the forms: schedule status codes, small enums, and DAO lookups of user rights
 * and insurance policies. It also looks up a patient's last AR transaction number and next
 * appointment. MakeDeletedAppointment and GetNextAppt follow one rule: adding 1100 to statcd marks
 * an appointment deleted, and GetNextAppt skips any status of 1000 or more.
 */
using System;
using System.Timers;
using System.Net.Mail;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;
using DPMS.Business.Schedule;
using DPMS.Business.Maint;
using System.Xml.Serialization;
using DAO;
using System.Linq;

namespace DPMS.UI
{
	public sealed class mdlShared
    {
		#region Schedule Cell Status
		//Appointment Cell Status
		public const int SCHD_CELL_TEMPLATE = -2;
		/// <summary>
		/// Status codes kept in an appointment's statcd; GetNextAppt reports only an appointment
		/// whose status equals SCHD_CELL_NEW_APPT (0).
		/// </summary>
		public const int SCHD_CELL_NONE = -1;
		public const int SCHD_CELL_NEW_APPT = 0;
		public const int SCHD_CELL_KEPT = 1;
		public const int SCHD_CELL_CANCELLED = 2;
		public const int SCHD_CELL_RESCHEDULED = 3;
		public const int SCHD_CELL_RECALLED = 4;
		public const int SCHD_CELL_DNS = 5;
		public const int SCHD_CELL_OFFICE_CANCELLED = 6;
		public const int SCHD_CELL_RESOLVED = 7;
		public const int SCHD_CELL_OFFICE_RESCHEDULED = 8;

		//Appointment Call Status
		public const int SCHD_CALL_IN = 0;
		public const int SCHD_CHECKING_OUT = 1;
		public const int SCHD_CHECKED_IN = 2;
		#endregion

		public static void MakeFileCopy(string Source, string Destination)
		{
			FileSystem.FileCopy(Source, Destination);
		}

		#region internal Enum

		public enum EstWizModes : int
		{
			CONTRACTMODE_NEW = 0,
			CONTRACTMODE_EDIT = 1,
			CONTRACTMODE_VIEW = 2
		}

		public enum FeePlans : int
		{
			Advertised = 0,
			TwentyFiveOff = 1,
			ThirtyOff = 2,
			FreeForm = 3,
			ManagedCare = 4,
			JapanContract = 5
		}

		public enum PasswordResult : int
		{
			PW_ALL_OK = 1,
			PW_USER_OK = 2,
			PW_BAD = 3,
			PW_InsufficientAccess = 4
		}

		public enum PhoneTypes : int
		{
			HOME_PHONE = 0,
			WORK_PHONE = 1,
			WORK_EXT_PHONE = 2,
			CELL_PHONE = 3,
			CONF_PHONE = 4,
			PAGER_PHONE = 5,
			FAX_PHONE = 6
		}
		#endregion
		public const int MIN_AMT_DUE_FOR_STATEMENTS = 5;

		public const string CreditCardInfo_ConnString = "Provider=SQLOLEDB.1;Persist Security Info=False;Initial Catalog=OfficeDb;Data Source=sqlhost.example";
		public const string Stage_CreditCardInfo_ConnString = "Provider=SQLOLEDB.1;Persist Security Info=False;User ID=<user>;Password=<password>;Initial Catalog=OfficeDbDev;Data Source=devsql.example";

		/// <summary>
		/// Declares the Win32 function that reads a key from an initialization file, through its
		/// ANSI entry point.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "GetPrivateProfileStringA")]
		public static extern int GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, string lpReturnedString, int nSize, string lpFileName);
        
		/// <summary>
		/// Seeks the user by primary key in tUsers. On a match the three prescription rights are
		/// read into the ref flags; with no match the flags keep the values the caller passed in.
		/// </summary>
		public static void GetUserAccess(string UserID, ref bool blnPrintAccess, ref bool blnDeleteAccess, ref bool blnEditTemplate)
		{
			Recordset rst = new Database().OpenRecordset("tUsers");
		    rst.Index = "PrimaryKey";
		    rst.Seek("=", UserID);

		    if (!rst.NoMatch)
			{
                blnPrintAccess = Convert.ToBoolean(rst.Fields["AllowPrintPrescription"].Value);
                blnDeleteAccess = Convert.ToBoolean(rst.Fields["AllowDeletePrescription"].Value);
                blnEditTemplate = Convert.ToBoolean(rst.Fields["AllowEditPrescription"].Value);
			}

			rst.Close();
			rst = null;
		}

		public static bool UserAuthorized(DPMS.Business.Security.Userlevel Level, string strCaption)
        {
			bool result = false;
            if (frmLogin.LoginSucceeded(Level, strCaption))
			{
				MessageBox.Show("User has insufficient privileges to perform this operation", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

			return result;
		}

		public static string GetLastARTransNumber(string PatsNumber)
		{
			return GetLastARTransNumber(Convert.ToInt32(PatsNumber));
		}

        public static string GetLastARTransNumber(int PatsNumber)
        {
            var arList = Business.Financial.TARList.GetPatient(PatsNumber);
            return GetLastARTransNumber(arList, PatsNumber);
        }

        /// <summary>
        /// Returns the highest ARTransNumber among this patient's rows as text, so rows 12, 40 and
        /// 7 give "40". A null or empty list, or one with no rows for the patient, gives an empty
        /// string.
        /// </summary>
        public static string GetLastARTransNumber(Business.Financial.TARList tarList, int PatientNumber)
        {
            if (tarList == null || tarList.Count == 0)
                return ""; // Empty string

            // No rows for this patient also gives an empty string.
            if (!tarList.Any(x => x.ARPatsNumber == PatientNumber))
                return "";

            var maxTransNum = tarList
                .Where(x => x.ARPatsNumber == PatientNumber)
                .Max(x => x.ARTransNumber);

            return maxTransNum.ToString();
        }

		/// <summary>
		/// Walks the patient's future appointments from now and stops at the first one that is not
		/// deleted, has a task code and has status 0. It returns that time as text and sets the ref
		/// values, using the task subtype as the code when it is not zero. With no such appointment
		/// it returns an empty string and leaves the ref values unchanged.
		/// </summary>
		public static string GetNextAppt(string PatsNumber, ref object dNextApptDate, ref int iNextApptCode)
		{
			string functionReturnValue = "";

            functionReturnValue = "";
            foreach (var appt in Business.Schedule.TApptList.GetFutureApptForPats(int.Parse(PatsNumber), Business.DateTimer.Now))
            {
                // we do not want to count deleted appts...
                if (appt.Statcd < 1000)
                {
                    // The loop stops as soon as the text of an appointment's patient number
                    // differs from the argument, so an argument written as "042" ends the search
                    // at once.
                    if (string.Compare(Convert.ToString(appt.PatsNumber), PatsNumber) != 0)
                        break;

                    if (Convert.ToInt32(appt.Taskcd) != 0 && Convert.ToInt32(appt.Statcd) == 0)
                    {
                        functionReturnValue = appt.Dtappt.ToString("MM/dd/yyyy hh:mm tt");
                        dNextApptDate = appt.Dtappt;
                        iNextApptCode = Convert.ToInt32(appt.Tasksubtype) != 0 ? Convert.ToInt32(appt.Tasksubtype) : Convert.ToInt32(appt.Taskcd);
                        break;
                    }
                }
            }

			return functionReturnValue;
		}


		/// <summary>
		/// Busy-waits on DateAndTime.Timer, the seconds since midnight, and calls
		/// Application.DoEvents so the window keeps handling messages meanwhile.
		/// </summary>
		public static void Wait(float sngSeconds)
		{
			float sngTime = 0;
			sngTime = (float)(DateAndTime.Timer + sngSeconds);
			while (DateAndTime.Timer < sngTime)
				Application.DoEvents();
		}

		/// <summary>
		/// Strings.Filter keeps the items that contain strSearch, and the loop then copies in only
		/// exact, case-sensitive matches: {"ab","abc","b"} with "ab" copies in only "ab". When no
		/// item contains the text, a one-element array holding an empty string is returned.
		/// </summary>
		public static string[] FilterExactMatch(string[] astrItems, string strSearch)
		{
			string[] astrFindResult = null;
			string[] astrFilterList = null;
			string[] functionReturnValue = null;
			int iUpper = 0;
			int iLow = 0;
			int i = 0;
			int j = 0;

			astrFilterList = Strings.Filter(astrItems, strSearch, true, Microsoft.VisualBasic.CompareMethod.Binary);
			iUpper = Information.UBound(astrFilterList, 1);
			iLow = Information.LBound(astrFilterList, 1);
			if (iUpper >= 0)
			{
				astrFindResult = new string[iUpper + 1];

				for (i = iLow; i <= iUpper; i++)
				{
					if (string.Compare(astrFilterList[i], strSearch) == 0)
					{
						astrFindResult[j] = strSearch;
						j++;
					}
				}
				if (j > 0)
				{
					LibSupport.RedimPreserve(ref astrFindResult, j);
				}
				functionReturnValue = astrFindResult;
			}
			else

            {
				astrFilterList = new string[1];
				astrFilterList[0] = "";
				functionReturnValue = astrFilterList;
			}

			return functionReturnValue;
		}

		/// <summary>
		/// Returns the tInsurancePol recordset still open and positioned on the policy, which the
		/// caller must close, or null when no row has that ID.
		/// </summary>
		public static DAO.Recordset GetInsurancePol(int PolicyID, Database db = null)
		{
            DAO.Recordset rstPol = new Database().OpenRecordset("tInsurancePol");
            rstPol.Index = "PrimaryKey";
            rstPol.Seek("=", PolicyID);

            if (rstPol.NoMatch)
            {
                rstPol.Close();
                rstPol = null;
            }

            return rstPol;
		}

		/// <summary>
		/// True when the configuration's ConfigPreAuthCreditCards flag is set.
		/// </summary>
		public static bool isPreAuthEnabled()
		{
			bool result = false;
			TConfig cfig = TConfig.Current;
			if(cfig.ConfigPreAuthCreditCards || cfig.ConfigPreAuthCreditCards)
			{
				result = true;
			}

			return result;
		}
		/// <summary>
		/// Marks the current row deleted by adding 1100 to statcd and saving it, so a kept
		/// appointment (1) becomes 1101; a sum above Int16's maximum makes Convert.ToInt16 throw.
		/// </summary>
		public static void MakeDeletedAppointment(ref DAO.Recordset rs)
		{
			rs.Edit();
			rs.Fields["statcd"].Value = System.Convert.ToInt16(Convert.ToInt16(rs.Fields["statcd"].Value) + 1100);
			rs.Update((int)UpdateTypeEnum.dbUpdateRegular, false);
		}
	}

	/// <summary>
	/// Background colours (OLE values) of an entry field: red for a wrong value, the window
	/// colour otherwise.
	/// </summary>
	public enum WarningColors
	{
		WarningColor = 255,
		NormalColor = -2147483643
	}
}
