/*
 * Declares the backing fields and CSLA-registered properties for one diagnostic row. Every
 * property is registered with RelationshipTypes.PrivateField, so its value lives in an ordinary
 * field that is read through GetProperty and written through SetProperty. Map and the key
 * constructor write these fields directly inside BypassPropertyChecks. The PropertyInfo objects
 * are also the handles that the rules use to attach Required and MaxLength.
 */
using Csla;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DPMS.Business.Clinical
{
    /// <summary>
    /// A clinical item
    /// </summary>
    public partial class TClinicalTopOfChartDiagnostic
    {
        #region /// FIELDS ///

        /// <summary>
        /// Each field starts from its PropertyInfo DefaultValue. Static initializers finish before
        /// any instance is built, so it does not matter that the PropertyInfo fields are declared
        /// further down.
        /// </summary>
        private int _tOCDiagnosticNumber = _tOCDiagnosticNumberProperty.DefaultValue;
        private int _originalTOCDiagnosticNumber = _originalTOCDiagnosticNumberProperty.DefaultValue;
        private int _tOCPatsNumber = _tOCPatsNumberProperty.DefaultValue;
        private DateTime? _tOCDate = _tOCDateProperty.DefaultValue;
        private string _tOCDiagnosticComments = _tOCDiagnosticCommentsProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private bool _uploaded = _uploadedProperty.DefaultValue;
        private string _tOCClass = _tOCClassProperty.DefaultValue;
        private string _tOCOverBite = _tOCOverBiteProperty.DefaultValue;
        private string _tOCOverJet = _tOCOverJetProperty.DefaultValue;
        private string _tOCMaxillary = _tOCMaxillaryProperty.DefaultValue;
        private string _tOCMandibular = _tOCMandibularProperty.DefaultValue;
        private string _tOCUpperMidLine = _tOCUpperMidLineProperty.DefaultValue;
        private string _tOCLowerMidLine = _tOCLowerMidLineProperty.DefaultValue;
        private string _tOCPerioCK = _tOCPerioCKProperty.DefaultValue;
        private string _toctmj = _toctmjProperty.DefaultValue;
        private string _tOCCrossBite = _tOCCrossBiteProperty.DefaultValue;
        private string _tOCAttachedGingiva = _tOCAttachedGingivaProperty.DefaultValue;
        private string _tOCDetUpperMidLine = _tOCDetUpperMidLineProperty.DefaultValue;
        private string _tOCDetLowerMidLine = _tOCDetLowerMidLineProperty.DefaultValue;
        private string _tOCDetPerioCK = _tOCDetPerioCKProperty.DefaultValue;
        private string _tOCDetTMJ = _tOCDetTMJProperty.DefaultValue;
        private string _tOCDetCrossBite = _tOCDetCrossBiteProperty.DefaultValue;
        private string _tOCDetAttachedGingiva = _tOCDetAttachedGingivaProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;

        #endregion /// FIELDS ///

        #region /// PROPERTIES ///

        /// <summary>
        /// Key column: Map, the INSERT and the UPDATE all bind it. The UPDATE's WHERE matches on
        /// the original key, not on this one, so changing this value sends DataPortal_Update into
        /// its renumber branch.
        /// </summary>
        private static readonly PropertyInfo<int> _tOCDiagnosticNumberProperty = RegisterProperty<int>(p => p.TOCDiagnosticNumber, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        /// <summary>
        /// Marks the key as primary and not an identity for System.ComponentModel binding. This
        /// matches the INSERT, which writes the key the object holds instead of reading one back,
        /// so callers must set it before saving.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, false)]
        public int TOCDiagnosticNumber
        {
            get
            {
                // GetProperty checks CSLA read authorization for the registered property before it
                // returns the backing field; the same pattern repeats in every property below.
                return GetProperty(_tOCDiagnosticNumberProperty, _tOCDiagnosticNumber);
            }
            set
            {
                // SetProperty checks write authorization. When the value differs, it assigns the
                // field, marks the object dirty, runs that property's rules and raises
                // PropertyChanged. Code that must avoid all of this writes the field inside
                // BypassPropertyChecks.
                SetProperty(_tOCDiagnosticNumberProperty, ref _tOCDiagnosticNumber, value);
            }
        }

        /// <summary>
        /// Holds the key as last loaded or saved; only Map, the INSERT, the UPDATE and the renumber
        /// branch change it. DataPortal_Update compares it with TOCDiagnosticNumber to detect a
        /// changed key, and DataPortal_DeleteSelf deletes by it.
        /// </summary>
        private static readonly PropertyInfo<int> _originalTOCDiagnosticNumberProperty = RegisterProperty<int>(p => p.OriginalTOCDiagnosticNumber, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        internal int OriginalTOCDiagnosticNumber
        {
            get
            {
                return GetProperty(_originalTOCDiagnosticNumberProperty, _originalTOCDiagnosticNumber);
            }
            set
            {
                SetProperty(_originalTOCDiagnosticNumberProperty, ref _originalTOCDiagnosticNumber, value);
            }
        }

        /// <summary>
        /// Plain integer with no rule, so zero passes validation; both SQL statements write it, and
        /// the renumber copy carries it over.
        /// </summary>
        private static readonly PropertyInfo<int> _tOCPatsNumberProperty = RegisterProperty<int>(p => p.TOCPatsNumber, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public int TOCPatsNumber
        {
            get
            {
                return GetProperty(_tOCPatsNumberProperty, _tOCPatsNumber);
            }
            set
            {
                SetProperty(_tOCPatsNumberProperty, ref _tOCPatsNumber, value);
            }
        }

        /// <summary>
        /// The only registration with an explicit default, null. Map keeps a NULL column as null,
        /// and the renumber copy leaves it null unless the current value has one.
        /// </summary>
        private static readonly PropertyInfo<DateTime?> _tOCDateProperty = RegisterProperty<DateTime?>(p => p.TOCDate, string.Empty, default(DateTime?), RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public DateTime? TOCDate
        {
            get
            {
                return GetProperty(_tOCDateProperty, _tOCDate);
            }
            set
            {
                SetProperty(_tOCDateProperty, ref _tOCDate, value);
            }
        }

        /// <summary>
        /// Required but with no MaxLength, the only descriptive string treated this way.
        /// SafeDataReader turns a NULL column into empty text, which then fails Required.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCDiagnosticCommentsProperty = RegisterProperty<string>(p => p.TOCDiagnosticComments, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCDiagnosticComments
        {
            get
            {
                return GetProperty(_tOCDiagnosticCommentsProperty, _tOCDiagnosticComments);
            }
            set
            {
                SetProperty(_tOCDiagnosticCommentsProperty, ref _tOCDiagnosticComments, value);
            }
        }

        /// <summary>
        /// OnInserting and OnUpdating overwrite it from DateTimer.Now before every write, so
        /// whatever a caller assigns is not what gets stored.
        /// </summary>
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public DateTime Dtmodfd
        {
            get
            {
                return GetProperty(_dtmodfdProperty, _dtmodfd);
            }
            set
            {
                SetProperty(_dtmodfdProperty, ref _dtmodfd, value);
            }
        }

        /// <summary>
        /// Flag read with GetBoolean and written unchanged by both statements; no rule applies, so
        /// it is stored as the caller left it.
        /// </summary>
        private static readonly PropertyInfo<bool> _uploadedProperty = RegisterProperty<bool>(p => p.Uploaded, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public bool Uploaded
        {
            get
            {
                return GetProperty(_uploadedProperty, _uploaded);
            }
            set
            {
                SetProperty(_uploadedProperty, ref _uploaded, value);
            }
        }

        /// <summary>
        /// First of the seventeen strings that carry both Required and a 250-character MaxLength;
        /// text longer than 250 marks the object invalid before any SQL runs.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCClassProperty = RegisterProperty<string>(p => p.TOCClass, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCClass
        {
            get
            {
                return GetProperty(_tOCClassProperty, _tOCClass);
            }
            set
            {
                SetProperty(_tOCClassProperty, ref _tOCClass, value);
            }
        }

        /// <summary>
        /// Same Required and 250-character pair as TOCClass; it binds to the TOCOverBite column
        /// through the parameter of the same name.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCOverBiteProperty = RegisterProperty<string>(p => p.TOCOverBite, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCOverBite
        {
            get
            {
                return GetProperty(_tOCOverBiteProperty, _tOCOverBite);
            }
            set
            {
                SetProperty(_tOCOverBiteProperty, ref _tOCOverBite, value);
            }
        }

        /// <summary>
        /// Required with MaxLength 250; Map reads it with GetString, so a NULL column arrives as
        /// empty text and breaks Required.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCOverJetProperty = RegisterProperty<string>(p => p.TOCOverJet, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCOverJet
        {
            get
            {
                return GetProperty(_tOCOverJetProperty, _tOCOverJet);
            }
            set
            {
                SetProperty(_tOCOverJetProperty, ref _tOCOverJet, value);
            }
        }

        /// <summary>
        /// Required with MaxLength 250, written by both INSERT and UPDATE, and copied into the
        /// renumber copy.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCMaxillaryProperty = RegisterProperty<string>(p => p.TOCMaxillary, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCMaxillary
        {
            get
            {
                return GetProperty(_tOCMaxillaryProperty, _tOCMaxillary);
            }
            set
            {
                SetProperty(_tOCMaxillaryProperty, ref _tOCMaxillary, value);
            }
        }

        /// <summary>
        /// Same rules as TOCMaxillary; its column is TOCMandibular in the SELECT, the INSERT and
        /// the UPDATE alike.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCMandibularProperty = RegisterProperty<string>(p => p.TOCMandibular, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCMandibular
        {
            get
            {
                return GetProperty(_tOCMandibularProperty, _tOCMandibular);
            }
            set
            {
                SetProperty(_tOCMandibularProperty, ref _tOCMandibular, value);
            }
        }

        /// <summary>
        /// Required with MaxLength 250; it pairs with TOCDetUpperMidLine, which is a separate
        /// column with its own rules.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCUpperMidLineProperty = RegisterProperty<string>(p => p.TOCUpperMidLine, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCUpperMidLine
        {
            get
            {
                return GetProperty(_tOCUpperMidLineProperty, _tOCUpperMidLine);
            }
            set
            {
                SetProperty(_tOCUpperMidLineProperty, ref _tOCUpperMidLine, value);
            }
        }

        /// <summary>
        /// Required with MaxLength 250; it pairs with TOCDetLowerMidLine, which is stored
        /// separately.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCLowerMidLineProperty = RegisterProperty<string>(p => p.TOCLowerMidLine, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCLowerMidLine
        {
            get
            {
                return GetProperty(_tOCLowerMidLineProperty, _tOCLowerMidLine);
            }
            set
            {
                SetProperty(_tOCLowerMidLineProperty, ref _tOCLowerMidLine, value);
            }
        }

        /// <summary>
        /// Required with MaxLength 250 and read from column TOCPerioCK; TOCDetPerioCK is a distinct
        /// field.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCPerioCKProperty = RegisterProperty<string>(p => p.TOCPerioCK, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCPerioCK
        {
            get
            {
                return GetProperty(_tOCPerioCKProperty, _tOCPerioCK);
            }
            set
            {
                SetProperty(_tOCPerioCKProperty, ref _tOCPerioCK, value);
            }
        }

        private static readonly PropertyInfo<string> _toctmjProperty = RegisterProperty<string>(p => p.Toctmj, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string Toctmj
        {
            get
            {
                return GetProperty(_toctmjProperty, _toctmj);
            }
            set
            {
                SetProperty(_toctmjProperty, ref _toctmj, value);
            }
        }

        /// <summary>
        /// Required with MaxLength 250; its detail counterpart is TOCDetCrossBite.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCCrossBiteProperty = RegisterProperty<string>(p => p.TOCCrossBite, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCCrossBite
        {
            get
            {
                return GetProperty(_tOCCrossBiteProperty, _tOCCrossBite);
            }
            set
            {
                SetProperty(_tOCCrossBiteProperty, ref _tOCCrossBite, value);
            }
        }

        /// <summary>
        /// Required with MaxLength 250; it is the last non-detail string copied into the renumber
        /// copy before the Det fields.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCAttachedGingivaProperty = RegisterProperty<string>(p => p.TOCAttachedGingiva, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCAttachedGingiva
        {
            get
            {
                return GetProperty(_tOCAttachedGingivaProperty, _tOCAttachedGingiva);
            }
            set
            {
                SetProperty(_tOCAttachedGingivaProperty, ref _tOCAttachedGingiva, value);
            }
        }

        /// <summary>
        /// First of the six Det strings; like its non-Det partner, it is Required with MaxLength
        /// 250 and has its own column.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCDetUpperMidLineProperty = RegisterProperty<string>(p => p.TOCDetUpperMidLine, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCDetUpperMidLine
        {
            get
            {
                return GetProperty(_tOCDetUpperMidLineProperty, _tOCDetUpperMidLine);
            }
            set
            {
                SetProperty(_tOCDetUpperMidLineProperty, ref _tOCDetUpperMidLine, value);
            }
        }

        /// <summary>
        /// Required with MaxLength 250; Map reads a NULL as empty text.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCDetLowerMidLineProperty = RegisterProperty<string>(p => p.TOCDetLowerMidLine, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCDetLowerMidLine
        {
            get
            {
                return GetProperty(_tOCDetLowerMidLineProperty, _tOCDetLowerMidLine);
            }
            set
            {
                SetProperty(_tOCDetLowerMidLineProperty, ref _tOCDetLowerMidLine, value);
            }
        }

        /// <summary>
        /// Required with MaxLength 250 and stored in column TOCDetPerioCK.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCDetPerioCKProperty = RegisterProperty<string>(p => p.TOCDetPerioCK, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCDetPerioCK
        {
            get
            {
                return GetProperty(_tOCDetPerioCKProperty, _tOCDetPerioCK);
            }
            set
            {
                SetProperty(_tOCDetPerioCKProperty, ref _tOCDetPerioCK, value);
            }
        }

        /// <summary>
        /// Cased TOCDetTMJ, unlike Toctmj; each has its own column, and the rules reach each one
        /// through its own PropertyInfo field.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCDetTMJProperty = RegisterProperty<string>(p => p.TOCDetTMJ, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCDetTMJ
        {
            get
            {
                return GetProperty(_tOCDetTMJProperty, _tOCDetTMJ);
            }
            set
            {
                SetProperty(_tOCDetTMJProperty, ref _tOCDetTMJ, value);
            }
        }

        /// <summary>
        /// Required with MaxLength 250 and written by both the INSERT and the UPDATE.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCDetCrossBiteProperty = RegisterProperty<string>(p => p.TOCDetCrossBite, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCDetCrossBite
        {
            get
            {
                return GetProperty(_tOCDetCrossBiteProperty, _tOCDetCrossBite);
            }
            set
            {
                SetProperty(_tOCDetCrossBiteProperty, ref _tOCDetCrossBite, value);
            }
        }

        /// <summary>
        /// Required with MaxLength 250; it is the last of the seventeen strings with that pair of
        /// rules.
        /// </summary>
        private static readonly PropertyInfo<string> _tOCDetAttachedGingivaProperty = RegisterProperty<string>(p => p.TOCDetAttachedGingiva, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public string TOCDetAttachedGingiva
        {
            get
            {
                return GetProperty(_tOCDetAttachedGingivaProperty, _tOCDetAttachedGingiva);
            }
            set
            {
                SetProperty(_tOCDetAttachedGingivaProperty, ref _tOCDetAttachedGingiva, value);
            }
        }

        /// <summary>
        /// Integer with no rule; SafeDataReader's GetInt32 gives zero for a NULL column.
        /// </summary>
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField); // note the keyword is really "PrivateField"
        public int OfficeID
        {
            get
            {
                return GetProperty(_officeIDProperty, _officeID);
            }
            set
            {
                SetProperty(_officeIDProperty, ref _officeID, value);
            }
        }

        #endregion /// PROPERTIES ///
    }
}
