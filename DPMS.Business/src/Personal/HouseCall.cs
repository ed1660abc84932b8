/*
 * Builds comma-separated export files of patient contact and appointment rows, one row per
 * HouseCall. Each ExportBy method picks a set of patient numbers from appointments, recalls, aging
 * balances or birthdays. It loads their rows through HouseCallList.GetHC and passes them to
 * WriteHouseCallFile, which writes the Headers line and then each record's ToString. The string
 * properties reformat the raw Pats*, OfficeID, ChairID and NextAppt values when the row is
 * produced. The exports return false when nothing matches or the write fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.IO;


namespace DPMS.Business.Personal
{
    public class HouseCall
    {
        /// <summary>
        /// Joins first and last name with a single space, so an empty part leaves a leading or
        /// trailing space; Address joins the two address lines the same way.
        /// </summary>
        public string Name { get { return string.Format("{0} {1}", PatsFirstName, PatsLastName); } }
        /// <summary>
        /// Phone columns are formatted on read through PhoneFormat, so the stored Pats*Phone values
        /// stay in their raw form.
        /// </summary>
        public string HomePhone { get { return PhoneFormat(PatsHomePhone); } }
        /// <summary>
        /// Date and time both come from the nullable NextAppt, and with no appointment both are
        /// empty; time uses a 24-hour clock, e.g. 2:30 PM gives "14:30".
        /// </summary>
        public string ApptDate { get { return NextAppt.HasValue ? NextAppt.Value.ToString("MM/dd/yyyy") : string.Empty; } }
        public string ApptTime { get { return NextAppt.HasValue ? NextAppt.Value.ToString("HH:mm") : string.Empty; } }
        /// <summary>
        /// Leading zeros are stripped from the chart number, e.g. "000123" becomes "123".
        /// </summary>
        public string Account { get { return this.PatsChartNumber.ToString().TrimStart('0'); } }
        /// <summary>
        /// Zero-pads to four digits, e.g. 7 becomes "0007"; a null doctor number gives an empty
        /// column.
        /// </summary>
        public string DoctorNumber { get { return PatsOCADocNumber.HasValue ? PatsOCADocNumber.Value.ToString("D4") : string.Empty; } }
        public string ProcedureNumber { get; set; }
        public string LocationNumber { get { return OfficeID.ToString(); } }
        public string ChairNumber { get { return ChairID.HasValue ? ChairID.Value.ToString() : string.Empty; } }
        public string MessageNumber { get; set; }
        public string AppointmentNotes { get; set; }
        public string DoctorName { get; set; }
        public string ProcedureName { get; set; }
        public string LocationName { get; set; }
        public string ChairName { get; set; }
        public string MessageName { get; set; }
        public string Address { get { return string.Format("{0} {1}", PatsAddress1, PatsAddress2); } }
        public string City { get; set; }
        public string State { get; set; }
        public string ZIP { get; set; }
        public string WorkPhone { get { return PhoneFormat(PatsWorkPhone); } }
        public string Notes { get; set; }


        /// <summary>
        /// NeverCall, Rotary and SendFax are "F" and VolumeLevel is "5" for every record, whatever
        /// was read.
        /// </summary>
        public string NeverCall { get { return "F"; } }
        public string Rotary { get { return "F"; } }
        public string LanguageCode { get; set; }
        public string SendFax { get { return "F"; } }
        public string VolumeLevel { get { return "5"; } }
        public string FAXNumber { get; set; }
        public string EMailAddress { get; set; }
        public string SendEMail
        {
            // "T" only when an e-mail address is present; null or empty gives "F".
            get { return string.IsNullOrEmpty(EMailAddress) ? "F" : "T"; }
        }
        public string MobilePhone { get { return PhoneFormat(PatsCellPhone); } }
        public string SendSMS
        {
            // Tests the formatted MobilePhone; a null or empty cell phone passes through
            // PhoneFormat unchanged and gives "F".
            get { return string.IsNullOrEmpty(MobilePhone) ? "F" : "T"; }
        }

        // Needed
        public DateTime? NextAppt { get; set; }
        public string PatsFirstName { get; set; }
        public string PatsLastName { get; set; }
        public string PatsHomePhone { get; set; }
        public string PatsWorkPhone { get; set; }
        public string PatsChartNumber { get; set; }
        public int? PatsOCADocNumber { get; set; }
        public string PatsAddress1 { get; set; }
        public string PatsAddress2 { get; set; }
        public string PatsCellPhone { get; set; }
        /// <summary>
        /// OfficeID is printed as LocationNumber, and ChairID as ChairNumber, which is empty when
        /// ChairID is null.
        /// </summary>
        public int OfficeID { get; set; }
        public int? ChairID { get; set; }

        
        public HouseCall() { }

        /// <summary>
        /// Fills one record from the current row of a Csla SafeDataReader, which gives defaults
        /// such as empty strings and zero for database nulls. Some columns land in differently
        /// named properties: LocationNumber goes to OfficeID and DoctorNumber goes to
        /// PatsOCADocNumber.
        /// </summary>
        internal HouseCall(Csla.Data.SafeDataReader reader)
        {
            ProcedureNumber = reader.GetInt32("ProcedureNumber").ToString();
            OfficeID = reader.GetInt32("LocationNumber");
            // GetInt16 reads a database null as 0, so on this path ChairID is set to a value and
            // ChairNumber prints "0" instead of an empty column.
            ChairID = reader.GetInt16("ChairNumber");
            MessageNumber = reader.GetString("MessageNumber");
            AppointmentNotes = reader.GetString("AppointmentNotes");
            DoctorName = reader.GetString("DoctorName");
            ProcedureName = reader.GetString("ProcedureName");
            LocationName = reader.GetString("LocationName");
            ChairName = reader.GetString("ChairName");
            MessageName = reader.GetString("MessageName");
            City = reader.GetString("City");
            State = reader.GetString("State");
            ZIP = reader.GetString("ZIP");
            Notes = reader.GetString("Notes");
            LanguageCode = reader.GetString("LanguageCode");
            FAXNumber = reader.GetString("FAXNumber");
            EMailAddress = reader.GetString("EMailAddress");
            PatsCellPhone = reader.GetString("PatsCellPhone");
            PatsFirstName = reader.GetString("PatsFirstName");
            PatsLastName = reader.GetString("PatsLastName");
            // IsDBNull is checked first because the safe reader would otherwise substitute a
            // default date; keeping null makes ApptDate and ApptTime empty.
            NextAppt = reader.IsDBNull("NextAppt") ? (DateTime?)null : reader.GetDateTime("NextAppt");
            PatsHomePhone = reader.GetString("PatsHomePhone");
            PatsWorkPhone = reader.GetString("PatsWorkPhone");
            PatsChartNumber = reader.GetString("PatsChartNumber");
            // A null doctor number reads as 0 here and is printed as "0000".
            PatsOCADocNumber = reader.GetInt32("DoctorNumber");
            PatsAddress1 = reader.GetString("PatsAddress1");
            PatsAddress2 = reader.GetString("PatsAddress2");
        }

        /// <summary>
        /// The 32 header names match, in order, the 32 values ToString builds; adding or moving a
        /// column means changing both arrays together.
        /// </summary>
        static readonly string[] headers = {"Name","HomePhone","ApptDate",
            "ApptTime","Account","DoctorNumber","ProcedureNumber",
            "LocationNumber","ChairNumber","MessageNumber","AppointmentNotes",
            "DoctorName","ProcedureName","LocationName","ChairName",
            "MessageName","Address","City","State","ZIP","WorkPhone","Notes",
            "NeverCall","Rotary","LanguageCode","SendFax","VolumeLevel","FAXNumber",
            "EMailAddress","SendEMail","MobilePhone","SendSMS"};
        /// <summary>
        /// Quotes each name and separates them with commas, giving "Name","HomePhone",…; the names
        /// contain no quotes, so no doubling is applied.
        /// </summary>
        static string Headers { get { return string.Format("\"{0}\"", string.Join("\",\"", headers)); } }

        /// <summary>
        /// Builds one data row in the same column order as headers; null values become empty quoted
        /// fields.
        /// </summary>
        public override string ToString()
        {
            var values = new string[] {Name,HomePhone,ApptDate,
            ApptTime,Account,DoctorNumber,ProcedureNumber,
            LocationNumber,ChairNumber,MessageNumber,AppointmentNotes,
            DoctorName,ProcedureName,LocationName,ChairName,
            MessageName,Address,City,State,ZIP,WorkPhone,Notes,
            NeverCall,Rotary,LanguageCode,SendFax,VolumeLevel,FAXNumber,
            EMailAddress,SendEMail,MobilePhone,SendSMS};

            // Values are wrapped in quotes and embedded quotes are doubled, so a quote inside
            // a note or name stays within its column.
            return string.Format("\"{0}\"", string.Join("\",\"", values.Select(v => (v ?? string.Empty).Replace("\"", "\"\""))));

        }

        /// <summary>
        /// Writes the header line and one row per record to path, replacing any existing file
        /// there. A null sequence throws before the try, so it reaches the caller unlogged. An
        /// empty sequence creates no file but still returns true. A missing directory is logged and
        /// rethrown, an access denial is rethrown as a new UnauthorizedAccessException without
        /// logging, and any other failure is logged and returns false. Count() and the foreach each
        /// enumerate HouseCalls.
        /// </summary>
        private static Boolean WriteHouseCallFile(IEnumerable<HouseCall> HouseCalls, string path)
        {
            bool saved = false;

            if (HouseCalls == null)
                throw new Exception("No results found.");

            try
            {
                if (HouseCalls.Count() > 0)
                {
                    using (StreamWriter sw = new StreamWriter(path))
                    {
                        sw.WriteLine(Headers);
                        foreach (HouseCall h in HouseCalls)
                        {
                            sw.WriteLine(h.ToString());
                        }
                    }
                }
                saved = true;
            }
            catch (DirectoryNotFoundException e)
            {
                var x = NLog.LogManager.GetCurrentClassLogger();
                x.Error($"WriteHouseCallFile: Invalid Path: {e.Message}");
                throw;
            }
            catch (UnauthorizedAccessException)
            {
                throw new UnauthorizedAccessException();
            }
            catch (Exception e)
            {
                var x = NLog.LogManager.GetCurrentClassLogger();
                x.Error($"WriteHouseCallFile: {e.Message}");
                saved = false;
            }

            return saved;
        }

        /// <summary>
        /// Formats a numeric string as "(###)###-####", e.g. "1234567890" becomes "(123)456-7890".
        /// Shorter numbers fill from the right, so "4567" becomes "()-4567". Text that
        /// double.TryParse rejects, such as "123-4567", null or empty, is returned unchanged.
        /// </summary>
        private static string PhoneFormat(string phone)
        {
            double p = 0;
            string convertedPhone = string.Empty;

            if (double.TryParse(phone, out p))
            {
                convertedPhone = string.Format("{0:(###)###-####}", p);
            }
            else
            {
                convertedPhone = phone;
            }

            return convertedPhone;
        }

        /// <summary>
        /// Keeps appointments in the range that have a patient number, a status equal to
        /// SCHD_CELL_NEW_APPT and a task code other than 949. When IncludeNewPatient is false, task
        /// code 946 is also left out. The Where is deferred and runs again for Count and for
        /// Select. Patient numbers are de-duplicated before the rows are loaded.
        /// </summary>
        public static Boolean ExportByAppointment(DateTime StartDate, DateTime EndDate, string Filename, bool IncludeNewPatient)
        {
            IEnumerable<DPMS.Business.Schedule.TAppt> filteredAppt = IncludeNewPatient ?
                DPMS.Business.Schedule.TApptList.GetByDateRange(StartDate, EndDate).Where(x => x.PatsNumber.HasValue && x.Statcd == DPMS.Business.Schedule.TAppt.SCHD_CELL_NEW_APPT && x.Taskcd != 949) :
                DPMS.Business.Schedule.TApptList.GetByDateRange(StartDate, EndDate).Where(x => x.PatsNumber.HasValue && x.Statcd == DPMS.Business.Schedule.TAppt.SCHD_CELL_NEW_APPT && x.Taskcd != 946 && x.Taskcd != 949);

            if (filteredAppt.Count() > 0)
            {
                int[] patsNumbers = filteredAppt.Select(x => x.PatsNumber.Value).Distinct().ToArray();

                if (!WriteHouseCallFile(HouseCallList.GetHC(patsNumbers).HouseCalls, Filename)) return false;
                // A failed write returns false; otherwise true here means patients were
                // found.
                return patsNumbers.Count() > 0;
            }

            return false;
        }

        /// <summary>
        /// Exports patients with an enabled recall dated from StartDate inclusive up to EndDate
        /// exclusive, skipping those who already have a future recall appointment. The dates and
        /// flag go in as named parameters through the StateBag. A patient with several recalls can
        /// repeat in the list, so it is de-duplicated before loading.
        /// </summary>
        public static Boolean ExportByRecall(DateTime StartDate, DateTime EndDate, string Filename)
        {
            string where = @"where RecallEnabled = @RecallEnabled and RecallDate >= @StartDate and RecallDate < @EndDate";
            var criteria = new TRecallCriteria()
            {
                WhereClause = where,
                StateBag = { { "StartDate", StartDate }, { "EndDate", EndDate }, { "RecallEnabled", true } }
            };
            TRecallList recallList = TRecallList.Get(criteria);

            if (recallList.Count > 0)
            {
                List<int> patsNumbers = ExcludeRecallAppoints(recallList);
                if (!WriteHouseCallFile(HouseCallList.GetHC(patsNumbers.Distinct().ToArray()).HouseCalls, Filename)) return false;
                return patsNumbers.Count > 0;
            }

            return false;
        }

        /// <summary>
        /// Fetches appointments from DateTimer.Today onward for all recall patients in one call. A
        /// recall's patient is kept only if none of that patient's appointments counts as a recall
        /// task under TTaskcode.TaskIsRecall. A patient is added once per qualifying recall, so
        /// duplicates are possible.
        /// </summary>
        private static List<int> ExcludeRecallAppoints(TRecallList RecallList)
        {
            List<int> patNumbers = new List<int>();
            DPMS.Business.Schedule.TApptList appts = DPMS.Business.Schedule.TApptList.GetFutureApptForPatsArray(RecallList.Select(x => x.RecallPatsNumber).Distinct().ToArray(), DateTimer.Today);
            if (RecallList.Count > 0)
            {
                foreach (TRecall recall in RecallList)
                {
                    if (appts.Where(x => x.PatsNumber == recall.RecallPatsNumber && DPMS.Business.Schedule.TTaskcode.TaskIsRecall((DPMS.Business.Schedule.TTaskcode.SchedTaskType)(x.Taskcd), x.Tasksubtype)).ToList().Count == 0)
                    {
                        patNumbers.Add(recall.RecallPatsNumber);
                    }

                }
            }
            return patNumbers;
        }

        /// <summary>
        /// Exports patients with an appointment whose status code is 5, dated from StartDate
        /// inclusive to EndDate exclusive, filtered through IsSameTypeOfAppt; the status is passed
        /// as a 16-bit value.
        /// </summary>
        public static Boolean ExportByDNS(DateTime StartDate, DateTime EndDate, string Filename)
        {
            string where = @"where patsnumber is not null and statcd= @Statcd and Dtappt >= @StartDate and Dtappt < @EndDate";
            var criteria = new DPMS.Business.Schedule.TApptCriteria()
            {
                WhereClause = where,
                StateBag = { {"StartDate", StartDate },
                            { "EndDate", EndDate }, { "Statcd", Convert.ToInt16(5) } }
            };
            DPMS.Business.Schedule.TApptList DNSAppt = DPMS.Business.Schedule.TApptList.Get(criteria);

            if (DNSAppt.Count > 0)
            {
                List<int> PatientToExport = IsSameTypeOfAppt(DNSAppt);
                if (!WriteHouseCallFile(HouseCallList.GetHC(PatientToExport.Distinct().ToArray()).HouseCalls, Filename)) return false;
                return PatientToExport.Count > 0;
            }

            return false;
        }

        /// <summary>
        /// Keeps each appointment's patient unless one of that patient's appointments from
        /// DateTimer.Today onward shares its task code or its task subtype; either match drops it.
        /// E.g. task 10 subtype 2 is dropped by a future task 11 subtype 2. PatsNumber.Value relies
        /// on the query's "patsnumber is not null" condition.
        /// </summary>
        private static List<int> IsSameTypeOfAppt(DPMS.Business.Schedule.TApptList DNSAppt)
        {
            List<int> patNumbers = new List<int>();
            DPMS.Business.Schedule.TApptList appts = DPMS.Business.Schedule.TApptList.GetFutureApptForPatsArray(DNSAppt.Select(x => x.PatsNumber.Value).Distinct().ToArray(), DateTimer.Today);
            if (DNSAppt.Count > 0)
            {
                foreach (DPMS.Business.Schedule.TAppt app in DNSAppt)
                {
                    if (appts.Where(x => x.PatsNumber == app.PatsNumber && (x.Taskcd == app.Taskcd || x.Tasksubtype == app.Tasksubtype)).ToList().Count == 0)
                    {
                        patNumbers.Add(app.PatsNumber.Value);
                    }

                }
            }
            return patNumbers;
        }
        
        /// <summary>
        /// Runs the collections aging procedure and exports patients who owe something now and also
        /// have a balance in at least one of the 30, 60, 90 or 120 day columns. E.g. DueNow 50 with
        /// 60Day 20 is included, while DueNow 50 with every aging column at 0 is not.
        /// </summary>
        public static Boolean ExportByPastDueAccount(string Filename)
        {
            CommandBase.SqlCommandPortal command = new CommandBase.SqlCommandPortal(CommandBase.SqlCommandPortal.PortalOutputType.DataSet, System.Data.CommandType.StoredProcedure, "usp_AgeingUtility_Collections");

            System.Data.DataSet accountsWithEmail;
            using (var result = command.Execute() as System.Data.DataSet)
            {
                // The data is copied before the using block disposes the returned DataSet, and the
                // rest of the method reads only the copy.
                accountsWithEmail = result.Copy();
            }

            var accountsdt = accountsWithEmail.Tables[0].AsEnumerable();

            if (accountsdt.Count() > 0)
            {
                int[] arrOfAcct = accountsdt.Where(x => x.Field<decimal>("DueNow") > 0 && (x.Field<decimal>("30Day") > 0 || x.Field<decimal>("60Day") > 0 || x.Field<decimal>("90Day") > 0 || x.Field<decimal>("120Day") > 0)).ToList().Select(x => x.Field<int>("PatientID")).Distinct().ToArray();
                if (!WriteHouseCallFile(HouseCallList.GetHC(arrOfAcct).HouseCalls, Filename)) return false;
                return arrOfAcct.Count() > 0;
            }

            return false;

        }

        /// <summary>
        /// Sends only the month and day of each date to the birthday listing procedure, so the year
        /// of either date has no effect on the query. IsActive is passed as the active filter, and
        /// IncludeCollect is fixed at false.
        /// </summary>
        public static Boolean ExportByPatientBirthday(DateTime StartDate, DateTime EndDate, bool IsActive, string Filename)
        {
            System.Data.DataTable hcBDay;
            using (System.Data.DataSet ds = new CommandBase.SqlCommandPortal()
            {
                CommandText = "usp_rpt_PatientBirthdayListing",
                CommandParameters =
                {
                    { "Month", StartDate.Month },
                    { "Day", StartDate.Day },
                    { "@Active", IsActive },
                    { "@IncludeCollect", false },
                    { "@EndMonth", EndDate.Month },
                    { "@EndDay", EndDate.Day }
                }
            }.Execute() as System.Data.DataSet)
            {
                hcBDay = ds.Tables[0];
            }


            // The distinct patient-number query is deferred and runs again for Count and for
            // ToArray.
            var arrOfPats = hcBDay.AsEnumerable().Select(x => x.Field<int>("PatsNumber")).Distinct();

            if (arrOfPats.Count() > 0)
            {
                int[] p = arrOfPats.ToArray();
                if (!WriteHouseCallFile(HouseCallList.GetHC(p).HouseCalls, Filename)) return false;
                return p.Count() > 0;
            }

            return false;
        }
    }
}
