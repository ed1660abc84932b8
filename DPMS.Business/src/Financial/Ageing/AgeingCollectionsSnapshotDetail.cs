/*
 * Loads per-account ageing rows of a collections snapshot from stored procedures, filters them by
 * ageing bucket and credit balance, and saves tag changes. Rows come from a copied DataSet and are
 * built by the DataRow constructor. GetBySnapshotHeaderIDFiltered then checks its rules in a fixed
 * order and adds each row at most once. Setting TagType writes to the database at once through
 * UpdateTag. Both row constructors assign TagType after ID, so loading a row also sends its stored
 * tag back under the loaded ID. Two static maps, filled once by the static constructor, give each
 * tag a display label and a colour.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DPMS.Business.CommandBase;

namespace DPMS.Business.Financial.Ageing
{
    public class AgeingCollectionsSnapshotDetail
    {
        #region Public Variables

        /// <summary>
        /// Display label for each tag; the static constructor adds one entry for every enum member,
        /// so indexing with any defined tag succeeds.
        /// </summary>
        public static Dictionary<AgeingCollectionsTagType, string> TagTypeFriendlyStringLookup;
        /// <summary>
        /// Row colour for each tag, also keyed by every enum member; TURNOVER_TO_COLLECTIONS and
        /// PROMISE_TO_PAY both map to SandyBrown, so colour alone does not tell those two apart.
        /// </summary>
        public static Dictionary<AgeingCollectionsTagType, System.Drawing.Color> TagTypeColorLookup;

        public int ID { get; private set; }
        public int FamilyID { get; private set; }
        public int PatientID { get; private set; }
        public string Status { get; private set; }

        public int SnapshotID { get; private set; }
        /// <summary>
        /// Assigning this property has side effects: it stamps LastTagged from DateTimer.Now and
        /// then runs UpdateTag, which executes a stored procedure using the current ID. ID must
        /// therefore already be set when TagType is assigned; both row constructors keep that
        /// order.
        /// </summary>
        public AgeingCollectionsTagType TagType
        {
            get { return _TagType; }
            set
            {
                _TagType = value;
                LastTagged = DateTimer.Now;
                UpdateTag(value);
            }
        }
        public DateTime LastTagged { get; private set; }
        public string Note { get; set; }

        /// <summary>
        /// The Snapshot* amounts are only loaded and are not tested by any filter rule. The Ins*
        /// amounts are the ones the filter ignores when SelectedExcludeInsurance is set.
        /// </summary>
        public decimal SnapshotDueNow { get; private set; }
        public decimal SnapshotCurrent { get; private set; }

        public decimal Snapshot30Day { get; private set; }

        public decimal Snapshot60Day { get; private set; }

        public decimal Snapshot90Day { get; private set; }

        public decimal Snapshot120Day { get; private set; }

        public decimal InsDueNow { get; private set; }

        public decimal InsCurrent { get; private set; }

        public decimal Ins30Day { get; private set; }

        public decimal Ins60Day { get; private set; }

        public decimal Ins90Day { get; private set; }

        public decimal Ins120Day { get; private set; }

        /// <summary>
        /// DueNow, Current and the Bucket* amounts are what every filter rule tests; Bucket30Day
        /// through Bucket120Day are read from columns named 30Day, 60Day, 90Day and 120Day.
        /// </summary>
        public decimal DueNow { get; private set; }

        public decimal Current { get; private set; }

        public decimal Bucket30Day { get; private set; }

        public decimal Bucket60Day { get; private set; }

        public decimal Bucket90Day { get; private set; }

        public decimal Bucket120Day { get; private set; }

        public string BillPartyName { get; private set; }

        public string HomePhone { get; private set; }

        public string CellPhone { get; private set; }

        public string WorkPhone { get; private set; }

        public string WorkExt { get; private set; }

        public string Email { get; private set; }

        /// <summary>
        /// Set to zero by the DataRow constructor when the column holds DBNull.
        /// </summary>
        public decimal FamilyPostDatedPaymentSum { get; private set; }

        /// <summary>
        /// Tags travel to and from the database as ints (UpdateTag casts to int and the
        /// constructors cast back), so existing numbers must keep their values. A new member also
        /// needs an entry in both lookup maps, or indexing them throws KeyNotFoundException.
        /// </summary>
        public enum AgeingCollectionsTagType
        {
            NONE = 0,
            FIRST_CALL = 1,
            SECOND_CALL = 2,
            THIRD_CALL = 3,
            FIFTEEN_DAY_TO_PAY = 4,
            QUESTION = 5,
            AUTOPAY = 6,
            PAID = 7,
            TURNOVER_TO_COLLECTIONS = 8,
            PROMISE_TO_PAY = 9,
            FIRST_STATEMENT_ON_SELECTED_DATE = 10,
            REFILLED_CLAIM = 11,
            EMAILED_OFFICE = 12,
            WAITING_FOR_INSURNCE_TO_PAY = 13
        }

        #endregion
        #region Local Variables

        /// <summary>
        /// Backing field for TagType; the setter is the only writer, so each change made after
        /// construction also triggers a database update.
        /// </summary>
        private AgeingCollectionsTagType _TagType;

        #endregion

        /// <summary>
        /// Runs once before the type is first used and fills both lookup maps; Dictionary.Add
        /// throws on a duplicate key, so each tag can appear only once per map.
        /// </summary>
        static AgeingCollectionsSnapshotDetail()
        {
            TagTypeFriendlyStringLookup = new Dictionary<AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType, string>();
            TagTypeFriendlyStringLookup.Add(AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.NONE, "");
            TagTypeFriendlyStringLookup.Add(AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.FIRST_CALL, "1st Call");
            TagTypeFriendlyStringLookup.Add(AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.SECOND_CALL, "2nd Call");
            TagTypeFriendlyStringLookup.Add(AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.THIRD_CALL, "3rd Call");
            TagTypeFriendlyStringLookup.Add(AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.FIFTEEN_DAY_TO_PAY, "15 DTP");
            TagTypeFriendlyStringLookup.Add(AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.QUESTION, "Question");
            TagTypeFriendlyStringLookup.Add(AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.AUTOPAY, "AutoPay");
            TagTypeFriendlyStringLookup.Add(AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.PAID, "Paid");
            TagTypeFriendlyStringLookup.Add(AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.TURNOVER_TO_COLLECTIONS, "TOC");
            TagTypeFriendlyStringLookup.Add(AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.PROMISE_TO_PAY, "Promised To Pay");
            TagTypeFriendlyStringLookup.Add(AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.FIRST_STATEMENT_ON_SELECTED_DATE, "1st Statement On Selected Date");
            TagTypeFriendlyStringLookup.Add(AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.REFILLED_CLAIM, "Refilled Claim");
            TagTypeFriendlyStringLookup.Add(AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.EMAILED_OFFICE, "Emailed Office");
            TagTypeFriendlyStringLookup.Add(AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.WAITING_FOR_INSURNCE_TO_PAY, "Waiting For Insurance To Pay");

            TagTypeColorLookup = new Dictionary<AgeingCollectionsTagType, System.Drawing.Color>();
            TagTypeColorLookup.Add(AgeingCollectionsTagType.NONE, System.Drawing.Color.White);
            TagTypeColorLookup.Add(AgeingCollectionsTagType.FIRST_CALL, System.Drawing.Color.Yellow);
            TagTypeColorLookup.Add(AgeingCollectionsTagType.SECOND_CALL, System.Drawing.Color.LightBlue);
            TagTypeColorLookup.Add(AgeingCollectionsTagType.THIRD_CALL, System.Drawing.Color.IndianRed);
            TagTypeColorLookup.Add(AgeingCollectionsTagType.FIFTEEN_DAY_TO_PAY, System.Drawing.Color.LightGreen);
            TagTypeColorLookup.Add(AgeingCollectionsTagType.QUESTION, System.Drawing.Color.HotPink);
            TagTypeColorLookup.Add(AgeingCollectionsTagType.AUTOPAY, System.Drawing.Color.Thistle);
            TagTypeColorLookup.Add(AgeingCollectionsTagType.PAID, System.Drawing.Color.Beige);
            TagTypeColorLookup.Add(AgeingCollectionsTagType.TURNOVER_TO_COLLECTIONS, System.Drawing.Color.SandyBrown);
            TagTypeColorLookup.Add(AgeingCollectionsTagType.PROMISE_TO_PAY, System.Drawing.Color.SandyBrown);
            TagTypeColorLookup.Add(AgeingCollectionsTagType.FIRST_STATEMENT_ON_SELECTED_DATE, System.Drawing.Color.LightSalmon);
            TagTypeColorLookup.Add(AgeingCollectionsTagType.REFILLED_CLAIM, System.Drawing.Color.LightSlateGray);
            TagTypeColorLookup.Add(AgeingCollectionsTagType.EMAILED_OFFICE, System.Drawing.Color.LightSeaGreen);
            TagTypeColorLookup.Add(AgeingCollectionsTagType.WAITING_FOR_INSURNCE_TO_PAY, System.Drawing.Color.LightSteelBlue);
        }

        /// <summary>
        /// Leaves every member at its default, including a tag of NONE, without going through the
        /// TagType setter, so no UpdateTag call is made.
        /// </summary>
        internal AgeingCollectionsSnapshotDetail()
        {
           
        }
        /// <summary>
        /// Maps the current row of a SafeDataReader; column names must match the result set
        /// exactly, and the tag is read from the column TageType.
        /// </summary>
        internal AgeingCollectionsSnapshotDetail(Csla.Data.SafeDataReader reader)
        {
            ID = reader.GetInt32("ID");
            SnapshotID = reader.GetInt32("SnapshotID");
            // Goes through the TagType setter, so this runs UpdateTag with the ID read just above;
            // the LastTagged stamped by the setter is replaced on the next line by the stored
            // value.
            TagType = (AgeingCollectionsTagType)reader.GetInt32("TageType");
            LastTagged = reader.GetDateTime("LastTagged");
            Note = reader.GetString("Note");

            SnapshotDueNow = reader.GetDecimal("SnapshotDueNow");
            SnapshotCurrent = reader.GetDecimal("SnapshotCurrent");
            Snapshot30Day = reader.GetDecimal("Snapshot30Day");
            Snapshot60Day = reader.GetDecimal("Snapshot60Day");
            Snapshot90Day = reader.GetDecimal("Snapshot90Day");
            Snapshot120Day = reader.GetDecimal("Snapshot120Day");
            InsDueNow = reader.GetDecimal("InsDueNow");
            InsCurrent = reader.GetDecimal("InsCurrent");
            Ins30Day = reader.GetDecimal("Ins30Day");
            Ins60Day = reader.GetDecimal("Ins60Day");
            Ins90Day = reader.GetDecimal("Ins90Day");
            Ins120Day = reader.GetDecimal("Ins120Day");

            FamilyID = reader.GetInt32("FamilyID");
            PatientID = reader.GetInt32("PatientID");
            Status = reader.GetString("Status");
            DueNow = reader.GetDecimal("DueNow");
            Current = reader.GetDecimal("Current");
            Bucket30Day = reader.GetDecimal("30Day");
            Bucket60Day = reader.GetDecimal("60Day");
            Bucket90Day = reader.GetDecimal("90Day");
            Bucket120Day = reader.GetDecimal("120Day");
            
            BillPartyName = reader.GetString("BillPartyName");
            HomePhone = reader.GetString("HomePhone");
            CellPhone = reader.GetString("CellPhone");
            WorkPhone = reader.GetString("WorkPhone");
            WorkExt = reader.GetString("WorkExt");
            Email = reader.GetString("Email");
            FamilyPostDatedPaymentSum = reader.GetDecimal("FamilyPostDatedPaymentSum");
        }
        /// <summary>
        /// Maps one row of the first result table and is used by every static loader here.
        /// Field&lt;T&gt; with a value type throws on DBNull, so the int, DateTime and decimal
        /// columns must be non-null, except FamilyPostDatedPaymentSum. String columns come back
        /// null for DBNull.
        /// </summary>
        internal AgeingCollectionsSnapshotDetail(DataRow reader)
        {
            ID = reader.Field<int>("ID");
            SnapshotID = reader.Field<int>("SnapshotID");
            // As in the reader constructor, this assignment runs UpdateTag with the ID set above,
            // so loading a list issues one update per row.
            TagType = (AgeingCollectionsTagType)reader.Field<int>("TagType");
            LastTagged = reader.Field<DateTime>("LastTagged");
            Note = reader.Field<string>("Note");

            SnapshotDueNow = reader.Field<decimal>("SnapshotDueNow");
            SnapshotCurrent = reader.Field<decimal>("SnapshotCurrent");
            Snapshot30Day = reader.Field<decimal>("Snapshot30Day");
            Snapshot60Day = reader.Field<decimal>("Snapshot60Day");
            Snapshot90Day = reader.Field<decimal>("Snapshot90Day");
            Snapshot120Day = reader.Field<decimal>("Snapshot120Day");
            InsDueNow = reader.Field<decimal>("InsDueNow");
            InsCurrent = reader.Field<decimal>("InsCurrent");
            Ins30Day = reader.Field<decimal>("Ins30Day");
            Ins60Day = reader.Field<decimal>("Ins60Day");
            Ins90Day = reader.Field<decimal>("Ins90Day");
            Ins120Day = reader.Field<decimal>("Ins120Day");

            FamilyID = reader.Field<int>("FamilyID");
            PatientID = reader.Field<int>("PatientID");
            Status = reader.Field<string>("Status");
            DueNow = reader.Field<decimal>("DueNow");
            Current = reader.Field<decimal>("Current");
            Bucket30Day = reader.Field<decimal>("30Day");
            Bucket60Day = reader.Field<decimal>("60Day");
            Bucket90Day = reader.Field<decimal>("90Day");
            Bucket120Day = reader.Field<decimal>("120Day");

            BillPartyName = reader.Field<string>("BillPartyName");
            HomePhone = reader.Field<string>("HomePhone");
            CellPhone = reader.Field<string>("CellPhone");
            WorkPhone = reader.Field<string>("WorkPhone");
            WorkExt = reader.Field<string>("WorkExt");
            Email = reader.Field<string>("Email");
            // Tested against DBNull first because Field<decimal> would throw on it; a missing sum
            // becomes 0.00.
            FamilyPostDatedPaymentSum = reader["FamilyPostDatedPaymentSum"] == DBNull.Value ? 0.00m : reader.Field<decimal>("FamilyPostDatedPaymentSum");
        }

        #region Static Methods

        /// <summary>
        /// Loads the current snapshot through a procedure that takes no parameters and maps each
        /// row of the first table; the list is fully built before the using block ends.
        /// </summary>
        public static List<AgeingCollectionsSnapshotDetail> GetBySnapshot_Current()
        {
            SqlCommandPortal spCommand = new SqlCommandPortal(SqlCommandPortal.PortalOutputType.DataSet, CommandType.StoredProcedure,
                "usp_AgeingUtility_Collections_GetCurrentSnapshot");

            using (var ds = spCommand.Execute() as DataSet)
            {
                // Rows are mapped from a copy of the DataSet, taken before the using block
                // disposes the one returned by Execute.
                var dsNew = ds.Copy();
                return new List<AgeingCollectionsSnapshotDetail>(dsNew.Tables[0].AsEnumerable().Select(row => new AgeingCollectionsSnapshotDetail(row)));
            }
        }
        
        /// <summary>
        /// Same mapping as GetBySnapshot_Current, but for the stored snapshot whose header matches
        /// HeaderID.
        /// </summary>
        public static List<AgeingCollectionsSnapshotDetail> GetBySnapshotHeaderID(int HeaderID)
        {
            SqlCommandPortal spCommand = new SqlCommandPortal(SqlCommandPortal.PortalOutputType.DataSet, CommandType.StoredProcedure,
                "usp_AgeingUtility_Collections");

            spCommand.CommandParameters.Add("@SnapshotHeaderID", HeaderID);

            using (var ds = spCommand.Execute() as DataSet)
            {
                var dsNew = ds.Copy();
                return new List<AgeingCollectionsSnapshotDetail>(dsNew.Tables[0].AsEnumerable().Select(row => new AgeingCollectionsSnapshotDetail(row)));
            }
        }

        /// <summary>
        /// HeaderID 0 loads the current snapshot; any other value loads that header. Each row is
        /// then tested in a fixed order: Current, 30, 60, 90 and 120 days, then credit balance,
        /// then credit balance only. A row is added at the first rule it meets, so none appears
        /// twice. With no bucket or credit flag set, the result is empty.
        /// </summary>
        public static List<AgeingCollectionsSnapshotDetail> GetBySnapshotHeaderIDFiltered(int HeaderID, bool SelectedCurrent, 
            bool Selected30Days, bool Selected60Days, bool Selected90Days, bool Selected120Days, 
            bool SelectedExcludeInsurance, bool SelectedCreditBalance, bool SelectedCreditBalanceOnly)
        {
            SqlCommandPortal spCommand;
            // Zero selects the current-snapshot procedure, which takes no @SnapshotHeaderID
            // parameter.
            if (HeaderID == 0)
            {
                spCommand = new SqlCommandPortal(SqlCommandPortal.PortalOutputType.DataSet, CommandType.StoredProcedure,
                    "usp_AgeingUtility_Collections_GetCurrentSnapshot");
            }
            else
            {
                spCommand = new SqlCommandPortal(SqlCommandPortal.PortalOutputType.DataSet, CommandType.StoredProcedure,
                    "usp_AgeingUtility_Collections");
                spCommand.CommandParameters.Add("@SnapshotHeaderID", HeaderID);
            }

            DataSet fullDS;
            using (var ds = spCommand.Execute() as DataSet)
            {
                fullDS = ds.Copy();
            }       
            // Every row is mapped, and through the TagType setter written back, before any
            // filtering runs.
            var fullSnapList = new List<AgeingCollectionsSnapshotDetail>(fullDS.Tables[0].AsEnumerable().Select(row => new AgeingCollectionsSnapshotDetail(row)));
            var returnList = new List<AgeingCollectionsSnapshotDetail>();

            foreach (var item in fullSnapList)
            {
                // Bucket rule, repeated for each age bucket below. With insurance excluded, a row
                // needs DueNow > 0 and a positive bucket. Otherwise DueNow or InsDueNow must be
                // positive, and so must the bucket or its Ins counterpart. Example: DueNow 0,
                // InsDueNow 50 and InsCurrent 50 pass here only when insurance is not excluded.
                if (SelectedCurrent)
                {
                    if (SelectedExcludeInsurance)
                    {
                        if (item.DueNow > 0 && item.Current > 0)
                        {
                            returnList.Add(item);
                            // continue skips the later rules, so a row matched here cannot be
                            // added a second time.
                            continue;
                        }
                    }
                    else if (item.DueNow > 0 || item.InsDueNow > 0)
                    {
                        if (item.Current > 0 || item.InsCurrent > 0)
                        {
                            returnList.Add(item);
                            continue;
                        }
                    }
                }

                // Reached only if the Current rule did not add the row. The same mixing is
                // allowed: DueNow 10 with only Ins30Day 5 positive still passes when insurance is
                // not excluded.
                if (Selected30Days)
                {
                    if (SelectedExcludeInsurance)
                    {
                        if (item.DueNow > 0 && item.Bucket30Day > 0)
                        {
                            returnList.Add(item);
                            continue;
                        }
                    }
                    else if (item.DueNow > 0 || item.InsDueNow > 0)
                    {
                        if (item.Bucket30Day > 0 || item.Ins30Day > 0)
                        {
                            returnList.Add(item);
                            continue;
                        }
                    }
                }

                if (Selected60Days)
                {
                    if (SelectedExcludeInsurance)
                    {
                        if (item.DueNow > 0 && item.Bucket60Day > 0)
                        {
                            returnList.Add(item);
                            continue;
                        }
                    }
                    else if (item.DueNow > 0 || item.InsDueNow > 0)
                    {
                        if (item.Bucket60Day > 0 || item.Ins60Day > 0)
                        {
                            returnList.Add(item);
                            continue;
                        }
                    }
                }

                if (Selected90Days)
                {
                    if (SelectedExcludeInsurance)
                    {
                        if (item.DueNow > 0 && item.Bucket90Day > 0)
                        {
                            returnList.Add(item);
                            continue;
                        }
                    }
                    else if (item.DueNow > 0 || item.InsDueNow > 0) 
                    {
                        if (item.Bucket90Day > 0 || item.Ins90Day > 0)
                        {
                            returnList.Add(item);
                            continue;
                        }
                    }                    
                }

                if (Selected120Days)
                {
                    if (SelectedExcludeInsurance)
                    {
                        if (item.DueNow > 0 && item.Bucket120Day > 0)
                        {
                            returnList.Add(item);
                            continue;
                        }
                    }
                    else if (item.DueNow > 0 || item.InsDueNow > 0)
                    {
                        if (item.Bucket120Day > 0  || item.Ins120Day > 0)
                        {
                            returnList.Add(item);
                            continue;
                        }
                    }
                }

                // Needs at least one selected bucket to be non-zero (AddCreditBalance) and a
                // negative amount due. Example: with Selected30Days, a row with Bucket30Day -20
                // and DueNow -20 fails the 30-day rule because DueNow is not positive, then passes
                // here.
                if (SelectedCreditBalance && AddCreditBalance(SelectedCurrent, Selected30Days, Selected60Days, Selected90Days, Selected120Days, item))
                {
                    if (SelectedExcludeInsurance)
                    {
                        if (item.DueNow < 0)
                        {
                            returnList.Add(item);
                            continue;
                        }
                    }
                    else if (item.DueNow < 0 || item.InsDueNow < 0)
                    {
                        returnList.Add(item);
                        continue;
                    }
                }

                // Ignores the buckets: any row with a negative DueNow, or a negative InsDueNow
                // unless insurance is excluded, is added. No continue is needed because this is
                // the last rule in the loop.
                if (SelectedCreditBalanceOnly)
                {
                    if (SelectedExcludeInsurance)
                    {
                        if (item.DueNow < 0)
                            returnList.Add(item);
                    }
                    else if(item.DueNow < 0 || item.InsDueNow < 0)
                    {
                        returnList.Add(item);
                    }
                }
            }

            return returnList;
        }

        /// <summary>
        /// Returns true when any selected bucket is non-zero in either direction. It checks only
        /// Current and Bucket30Day through Bucket120Day, never the Ins* amounts, and returns false
        /// when no bucket is selected.
        /// </summary>
        static bool AddCreditBalance(bool SelectedCurrent, bool Selected30Days, bool Selected60Days, bool Selected90Days, bool Selected120Days, AgeingCollectionsSnapshotDetail item)
        {
            bool returnValue = false;
            if (SelectedCurrent)
            {
                if (item.Current != 0)
                    returnValue = true;
            }

            if (Selected30Days)
            {
                if (item.Bucket30Day != 0)
                    returnValue = true;
            }

            if (Selected60Days)
            {
                if (item.Bucket60Day != 0)
                    returnValue = true;
            }

            if (Selected90Days)
            {
                if (item.Bucket90Day != 0)
                    returnValue = true;
            }

            if (Selected120Days)
            {
                if (item.Bucket120Day != 0)
                    returnValue = true;
            }
            return returnValue;
        }

        /// <summary>
        /// Writes this row's tag to the database under its ID each time TagType is set. The setter
        /// assigns the field and LastTagged before calling this, so if Execute throws, the object
        /// already holds the new tag.
        /// </summary>
        void UpdateTag(AgeingCollectionsTagType TagType)
        {
            SqlCommandPortal spCommand = new SqlCommandPortal(SqlCommandPortal.PortalOutputType.DataSet, CommandType.StoredProcedure,
                "usp_AgeingUtility_Collections_UpdateTag");

            spCommand.CommandParameters.Add("@ID", ID);
            spCommand.CommandParameters.Add("@TagType", (int)TagType);

            spCommand.Execute();
        }

        public static void ImportTag(int CurrentTag, int PrevTag)
        {
            SqlCommandPortal spCommand = new SqlCommandPortal(SqlCommandPortal.PortalOutputType.DataSet, CommandType.StoredProcedure,
                "usp_AgeingUtility_Collections_ImportTag");
            
            spCommand.CommandParameters.Add("@CurrentTag", CurrentTag);
            spCommand.CommandParameters.Add("@PreviousTag", PrevTag);

            spCommand.Execute();
        }
        #endregion
    }
}
