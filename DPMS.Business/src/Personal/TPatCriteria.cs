/*
 * Holds search criteria for the patient table as a bag that maps column names to values, with each
 * typed property reading and writing one entry. Only properties that have been assigned enter the
 * bag, even when assigned their default, so the bag's keys decide which columns a query filters
 * on, not the property values. GetWhereClause returns a caller-supplied WhereClause or hands the
 * bag to ADOHelper.BuildWhereStatement. GetTopNClause and GetOrderByClause supply the other query
 * fragments from their own settings. ToString renders the same bag as readable equality tests
 * joined with AND.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Csla;
using DPMS.Business.Interfaces;
using Csla.DataPortalClient;


namespace DPMS.Business.Personal
{       
    /// <summary>
    /// Criteria object built on CSLA's CriteriaBase. It is Serializable, so the bag and the clause
    /// settings are carried along whenever the object is serialized.
    /// </summary>
    [Serializable]
    public class TPatCriteria : CriteriaBase<TPatCriteria>, IGeneratedCriteria
    {
        
        /// <summary>
        /// Starts with an empty bag, so ToString reports that no criterion was given and every
        /// getter returns its type's default until something is assigned.
        /// </summary>
        public TPatCriteria()
        {         
        }

        /// <summary>
        /// Goes through the PatsNumber setter, so the bag starts with exactly one entry; for
        /// patsNumber 42, ToString yields [PatsNumber] = '42'.
        /// </summary>
        public TPatCriteria(int patsNumber)
        {
            PatsNumber = patsNumber;
        }


        /// <summary>
        /// Maps column names to boxed values. It is created once and never replaced, and StateBag
        /// hands out this same instance, so entries added or removed through StateBag are exactly
        /// what ToString and GetWhereClause see.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		public string _procName = string.Empty;


		#region Inner private class
        /// <summary>
        /// Returns default(T) (0, false or null) when the key is absent, and otherwise casts the
        /// stored object to T. For value types the stored runtime type must match T exactly. The
        /// setters keep this true because each stores a value of its own property type. An entry
        /// put in through StateBag with another type, such as a boxed long under PatsNumber, makes
        /// the getter throw InvalidCastException.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object o;
            return _bag.TryGetValue(name, out o) ? (T)o : default(T);
        }
        #endregion

        /// <summary>
        /// The key equals the property name, so the constructor's argument and a later assignment
        /// overwrite the same entry. Reading 0 does not show whether the number was ever set; only
        /// the bag's keys tell that.
        /// </summary>
        public int PatsNumber
        {
            get { return GetValue<int>("PatsNumber"); }
            set { _bag["PatsNumber"] = value; }
        }

        /// <summary>
        /// String properties return null when unset. Assigning null still adds the key with a null
        /// value, which ToString writes as [PatsLastName] = ''.
        /// </summary>
        public string PatsLastName
        {
            get { return GetValue<string>("PatsLastName"); }
            set { _bag["PatsLastName"] = value; }
        }

        public string PatsFirstName
        {
            get { return GetValue<string>("PatsFirstName"); }
            set { _bag["PatsFirstName"] = value; }
        }

        public string PatsMiddleInit
        {
            get { return GetValue<string>("PatsMiddleInit"); }
            set { _bag["PatsMiddleInit"] = value; }
        }

        public string PatsTitle
        {
            get { return GetValue<string>("PatsTitle"); }
            set { _bag["PatsTitle"] = value; }
        }

        public string PatsNickName
        {
            get { return GetValue<string>("PatsNickName"); }
            set { _bag["PatsNickName"] = value; }
        }

        public string PatsPhonemicsLastName
        {
            get { return GetValue<string>("PatsPhonemicsLastName"); }
            set { _bag["PatsPhonemicsLastName"] = value; }
        }

        public string PatsPhonemicsFirstName
        {
            get { return GetValue<string>("PatsPhonemicsFirstName"); }
            set { _bag["PatsPhonemicsFirstName"] = value; }
        }

        public string PatsAddress1
        {
            get { return GetValue<string>("PatsAddress1"); }
            set { _bag["PatsAddress1"] = value; }
        }

        public string PatsAddress2
        {
            get { return GetValue<string>("PatsAddress2"); }
            set { _bag["PatsAddress2"] = value; }
        }

        public string PatsCity
        {
            get { return GetValue<string>("PatsCity"); }
            set { _bag["PatsCity"] = value; }
        }

        public string PatsState
        {
            get { return GetValue<string>("PatsState"); }
            set { _bag["PatsState"] = value; }
        }

        public string PatsZip
        {
            get { return GetValue<string>("PatsZip"); }
            set { _bag["PatsZip"] = value; }
        }

        public string PatsHomePhone
        {
            get { return GetValue<string>("PatsHomePhone"); }
            set { _bag["PatsHomePhone"] = value; }
        }

        public string PatsCellPhone
        {
            get { return GetValue<string>("PatsCellPhone"); }
            set { _bag["PatsCellPhone"] = value; }
        }

        public string PatsWorkPhone
        {
            get { return GetValue<string>("PatsWorkPhone"); }
            set { _bag["PatsWorkPhone"] = value; }
        }

        public string PatsWorkExt
        {
            get { return GetValue<string>("PatsWorkExt"); }
            set { _bag["PatsWorkExt"] = value; }
        }

        public string PatsPager
        {
            get { return GetValue<string>("PatsPager"); }
            set { _bag["PatsPager"] = value; }
        }

        public string PatsFax
        {
            get { return GetValue<string>("PatsFax"); }
            set { _bag["PatsFax"] = value; }
        }

        /// <summary>
        /// Bool properties read false both when unset and when set to false; only the second case
        /// adds a PatsAllowConfirmation entry to the bag.
        /// </summary>
        public bool PatsAllowConfirmation
        {
            get { return GetValue<bool>("PatsAllowConfirmation"); }
            set { _bag["PatsAllowConfirmation"] = value; }
        }

        public string PatsConfirmation
        {
            get { return GetValue<string>("PatsConfirmation"); }
            set { _bag["PatsConfirmation"] = value; }
        }

        public string PatsConfirmationDesc
        {
            get { return GetValue<string>("PatsConfirmationDesc"); }
            set { _bag["PatsConfirmationDesc"] = value; }
        }

        public string PatsOfficeAccount
        {
            get { return GetValue<string>("PatsOfficeAccount"); }
            set { _bag["PatsOfficeAccount"] = value; }
        }

        public string PatsMemberShip
        {
            get { return GetValue<string>("PatsMemberShip"); }
            set { _bag["PatsMemberShip"] = value; }
        }

        public string PatsGender
        {
            get { return GetValue<string>("PatsGender"); }
            set { _bag["PatsGender"] = value; }
        }

        public bool PatsAdult
        {
            get { return GetValue<bool>("PatsAdult"); }
            set { _bag["PatsAdult"] = value; }
        }

        /// <summary>
        /// Setting this nullable date to null keeps the key in the bag with a null value. To drop
        /// it from the bag, and from ToString's output, the key has to be removed through StateBag.
        /// </summary>
        public DateTime? PatsBirthDate
        {
            get { return GetValue<DateTime?>("PatsBirthDate"); }
            set { _bag["PatsBirthDate"] = value; }
        }

        public string PatsSSN
        {
            get { return GetValue<string>("PatsSSN"); }
            set { _bag["PatsSSN"] = value; }
        }

        public string PatsDLNumber
        {
            get { return GetValue<string>("PatsDLNumber"); }
            set { _bag["PatsDLNumber"] = value; }
        }

        public int? PatsRefType
        {
            get { return GetValue<int?>("PatsRefType"); }
            set { _bag["PatsRefType"] = value; }
        }

        public string PatsRefReference
        {
            get { return GetValue<string>("PatsRefReference"); }
            set { _bag["PatsRefReference"] = value; }
        }

        public DateTime? PatsFirstVisitDate
        {
            get { return GetValue<DateTime?>("PatsFirstVisitDate"); }
            set { _bag["PatsFirstVisitDate"] = value; }
        }

        public DateTime? PatsLastAppt
        {
            get { return GetValue<DateTime?>("PatsLastAppt"); }
            set { _bag["PatsLastAppt"] = value; }
        }

        public DateTime? PatsNextAppt
        {
            get { return GetValue<DateTime?>("PatsNextAppt"); }
            set { _bag["PatsNextAppt"] = value; }
        }

        public string PatsGP
        {
            get { return GetValue<string>("PatsGP"); }
            set { _bag["PatsGP"] = value; }
        }

        public int? PatsOCADocNumber
        {
            get { return GetValue<int?>("PatsOCADocNumber"); }
            set { _bag["PatsOCADocNumber"] = value; }
        }

        public int? PatsAccountStatus
        {
            get { return GetValue<int?>("PatsAccountStatus"); }
            set { _bag["PatsAccountStatus"] = value; }
        }

        public DateTime? PatsAccountStatusDate
        {
            get { return GetValue<DateTime?>("PatsAccountStatusDate"); }
            set { _bag["PatsAccountStatusDate"] = value; }
        }

        public int? PatsLevel
        {
            get { return GetValue<int?>("PatsLevel"); }
            set { _bag["PatsLevel"] = value; }
        }

        public DateTime? PatsLevelDate
        {
            get { return GetValue<DateTime?>("PatsLevelDate"); }
            set { _bag["PatsLevelDate"] = value; }
        }

        /// <summary>
        /// GetValue needs the stored object to be a short. A boxed int placed under this key
        /// through StateBag makes the getter throw, even when the number would fit.
        /// </summary>
        public short? PatsNumDNSWaived
        {
            get { return GetValue<short?>("PatsNumDNSWaived"); }
            set { _bag["PatsNumDNSWaived"] = value; }
        }

        public bool PatsMedicaid
        {
            get { return GetValue<bool>("PatsMedicaid"); }
            set { _bag["PatsMedicaid"] = value; }
        }

        public int? PatsBillPartyNumber
        {
            get { return GetValue<int?>("PatsBillPartyNumber"); }
            set { _bag["PatsBillPartyNumber"] = value; }
        }

        public string PatsScheduleInterval
        {
            get { return GetValue<string>("PatsScheduleInterval"); }
            set { _bag["PatsScheduleInterval"] = value; }
        }

        public bool PatsNoInsAdjustment
        {
            get { return GetValue<bool>("PatsNoInsAdjustment"); }
            set { _bag["PatsNoInsAdjustment"] = value; }
        }

        public int? Pats800Number
        {
            get { return GetValue<int?>("Pats800Number"); }
            set { _bag["Pats800Number"] = value; }
        }

        /// <summary>
        /// The bag key is lowercase dtmodfd, not the property name, so code that inspects StateBag
        /// or the ToString text must look for dtmodfd.
        /// </summary>
        public DateTime? Dtmodfd
        {
            get { return GetValue<DateTime?>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        public string PatsBankAccount
        {
            get { return GetValue<string>("PatsBankAccount"); }
            set { _bag["PatsBankAccount"] = value; }
        }

        /// <summary>
        /// A boxed double stored under this key through StateBag fails the cast in GetValue; it is
        /// not converted to decimal.
        /// </summary>
        public decimal? PatsInsPaymentReduction
        {
            get { return GetValue<decimal?>("PatsInsPaymentReduction"); }
            set { _bag["PatsInsPaymentReduction"] = value; }
        }

        public bool PatsAllowCollections
        {
            get { return GetValue<bool>("PatsAllowCollections"); }
            set { _bag["PatsAllowCollections"] = value; }
        }

        public bool PatsAllowDNSCharges
        {
            get { return GetValue<bool>("PatsAllowDNSCharges"); }
            set { _bag["PatsAllowDNSCharges"] = value; }
        }

        public bool PatsAllowLateFees
        {
            get { return GetValue<bool>("PatsAllowLateFees"); }
            set { _bag["PatsAllowLateFees"] = value; }
        }

        public string PatsEMail
        {
            get { return GetValue<string>("PatsEMail"); }
            set { _bag["PatsEMail"] = value; }
        }

        public int? PatsPrimaryInsPolID
        {
            get { return GetValue<int?>("PatsPrimaryInsPolID"); }
            set { _bag["PatsPrimaryInsPolID"] = value; }
        }

        public int? PatsSecondaryInsPolID
        {
            get { return GetValue<int?>("PatsSecondaryInsPolID"); }
            set { _bag["PatsSecondaryInsPolID"] = value; }
        }

        public string FiscalName
        {
            get { return GetValue<string>("FiscalName"); }
            set { _bag["FiscalName"] = value; }
        }

        public string FiscalAddress1
        {
            get { return GetValue<string>("FiscalAddress1"); }
            set { _bag["FiscalAddress1"] = value; }
        }

        public string FiscalAddress2
        {
            get { return GetValue<string>("FiscalAddress2"); }
            set { _bag["FiscalAddress2"] = value; }
        }

        public string FiscalCity
        {
            get { return GetValue<string>("FiscalCity"); }
            set { _bag["FiscalCity"] = value; }
        }

        public string FiscalState
        {
            get { return GetValue<string>("FiscalState"); }
            set { _bag["FiscalState"] = value; }
        }

        public string FiscalZip
        {
            get { return GetValue<string>("FiscalZip"); }
            set { _bag["FiscalZip"] = value; }
        }

        public string FiscalRFC
        {
            get { return GetValue<string>("FiscalRFC"); }
            set { _bag["FiscalRFC"] = value; }
        }

        public string PatsGuardian
        {
            get { return GetValue<string>("PatsGuardian"); }
            set { _bag["PatsGuardian"] = value; }
        }

        public string PatsGuardianRelat
        {
            get { return GetValue<string>("PatsGuardianRelat"); }
            set { _bag["PatsGuardianRelat"] = value; }
        }

        public int? PatsSchool
        {
            get { return GetValue<int?>("PatsSchool"); }
            set { _bag["PatsSchool"] = value; }
        }

        public bool AllowCheckin
        {
            get { return GetValue<bool>("AllowCheckin"); }
            set { _bag["AllowCheckin"] = value; }
        }

        public bool ShowPicInCheckin
        {
            get { return GetValue<bool>("ShowPicInCheckin"); }
            set { _bag["ShowPicInCheckin"] = value; }
        }

        public bool PatsDeceased
        {
            get { return GetValue<bool>("PatsDeceased"); }
            set { _bag["PatsDeceased"] = value; }
        }

        public int? PatsFeeScheduleID
        {
            get { return GetValue<int?>("PatsFeeScheduleID"); }
            set { _bag["PatsFeeScheduleID"] = value; }
        }

        public byte? PatsRecallOptions
        {
            get { return GetValue<byte?>("PatsRecallOptions"); }
            set { _bag["PatsRecallOptions"] = value; }
        }

        public bool PatsRecallSendToBP
        {
            get { return GetValue<bool>("PatsRecallSendToBP"); }
            set { _bag["PatsRecallSendToBP"] = value; }
        }

        public int? PatsSecondaryPolType
        {
            get { return GetValue<int?>("PatsSecondaryPolType"); }
            set { _bag["PatsSecondaryPolType"] = value; }
        }

        public string PatsHomeOfficeCode
        {
            get { return GetValue<string>("PatsHomeOfficeCode"); }
            set { _bag["PatsHomeOfficeCode"] = value; }
        }

        /// <summary>
        /// Non-nullable like PatsNumber, so an unset OfficeID reads 0 and cannot be told apart from
        /// an explicit 0 except by the bag's keys.
        /// </summary>
        public int OfficeID
        {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }

        public string PatsDadsEmail
        {
            get { return GetValue<string>("PatsDadsEmail"); }
            set { _bag["PatsDadsEmail"] = value; }
        }

        public string PatsMomsEmail
        {
            get { return GetValue<string>("PatsMomsEmail"); }
            set { _bag["PatsMomsEmail"] = value; }
        }

        public string PatsOtherFamEmail
        {
            get { return GetValue<string>("PatsOtherFamEmail"); }
            set { _bag["PatsOtherFamEmail"] = value; }
        }

        public string PatsOtherFamEmailNote
        {
            get { return GetValue<string>("PatsOtherFamEmailNote"); }
            set { _bag["PatsOtherFamEmailNote"] = value; }
        }

        public bool IsArchived
        {
            get { return GetValue<bool>("IsArchived"); }
            set { _bag["IsArchived"] = value; }
        }

        /// <summary>
        /// The document is stored by reference, so changes made to it after assignment show up in
        /// later reads of this property.
        /// </summary>
        public System.Xml.XmlDocument MiscSettings
        {
            get { return GetValue<System.Xml.XmlDocument>("MiscSettings"); }
            set { _bag["MiscSettings"] = value; }
        }

        public int? Status
        {
            get { return GetValue<int?>("Status"); }
            set { _bag["Status"] = value; }
        }

        #region Interface
        /// <summary>
        /// Gets the bag.
        /// </summary>
        /// <value>The state bag.</value>
        public Dictionary<string, object> StateBag { get { return _bag; } }

        /// <summary>
        /// A fixed, schema-qualified, bracketed table name that depends on neither the bag nor any
        /// other setting.
        /// </summary>
        public string TableFullName
        {
            get { return "[dbo].[tPats]"; }
        }

        /// <summary>
        /// Walks the bag in enumeration order and appends "[key] = 'value' AND " for each entry,
        /// with String.Format writing null values as empty. It then cuts the last five characters,
        /// the trailing " AND ". For entries PatsNumber 7 and PatsAdult true this gives
        /// [PatsNumber] = '7' AND [PatsAdult] = 'True'. The empty check must come first, because
        /// with no entries s is empty and Remove(-5, 5) would throw.
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            if (_bag.Count == 0)
            {
                return "No criterion was specified.";
            }
            else
            {
                foreach (var col in _bag)
                {
                    s += String.Format("[{0}] = '{1}' AND ", col.Key, col.Value);
                }
                return s.Remove(s.Length - 5, 5);
            }
        }

        #region IGeneratedCriteria Members

        /// <summary>
        /// Zero, the default, means no TOP fragment.
        /// </summary>
        public int TopNRecords { get; set; }

        /// <summary>
        /// Only zero yields the empty string. Any other value, negative ones included, is formatted
        /// with a space on each side, so 25 gives " TOP 25 ".
        /// </summary>
        public string GetTopNClause()
        {
            return TopNRecords != 0 ? String.Format(" TOP {0} ", TopNRecords) : "";
        }

        /// <summary>
        /// When this is non-null, GetWhereClause returns it unchanged and ignores the bag; an empty
        /// string counts as non-null.
        /// </summary>
        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }

        /// <summary>
        /// Returns OrderByClause verbatim, which is null until set; no ORDER BY keyword is added
        /// and the text is not checked.
        /// </summary>
        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// Prefers the explicit WhereClause. ADOHelper.BuildWhereStatement is called only when
        /// WhereClause is null, and it receives the live bag. Properties set after a call are
        /// therefore missing from that call's result but present in the next one.
        /// </summary>
        public string GetWhereClause()
        {
            if (this.WhereClause != null)
            {
                return this.WhereClause;
            }
            else
            {
                return DPMS.Business.ADOHelper.BuildWhereStatement(this.StateBag);
            }
        }
        #endregion
        #endregion
    }
}
