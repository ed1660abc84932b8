/*
 * Read-only payer record loaded from the tPayor table, with each column exposed as a property. A
 * data portal fetch builds a SELECT whose WHERE clause and parameters both come from the
 * criteria's StateBag. Map then copies the first matching row into private backing fields, and
 * every property reads its field through GetProperty. Text columns come in through SafeDataReader
 * getters, while the type and flag columns check for DBNull and keep null. Instances can also be
 * built directly from a reader row or from a record ID alone.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Csla;
using Csla.Data;
using System.Data.SqlClient;

namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Serializable so the data portal can move the fetched object between tiers.
    /// </summary>
    [Serializable()]
    public class TPayorInfo : ReadOnlyBase<TPayorInfo>
    {

        /// <summary>
        /// Left empty, so no object-level authorization rules are added for this type.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {

        }

        /// <summary>
        /// Runs on the data portal for DataPortal.Fetch calls such as GetByRecordID. The WHERE text
        /// and the parameter array are both produced from criteria.StateBag, so the placeholders in
        /// the clause line up with the parameters added to the command.
        /// </summary>
        private void DataPortal_Fetch(TPayorCriteria criteria)
        {
            // Re-Enroll is bracketed because of its hyphen, and Map reads it back under that same
            // name.
            string sqlCommand = string.Format("SELECT [RecordID]," +
                        "    [State]," +
                        "    [PayerName]," +
                        "    [LOB]," +
                        "    [PayerID]," +
                        "    [Changed]," +
                        "    [Card]," +
                        "    [Enroll]," +
                        "    [Re-Enroll]," +
                        "    [Test]," +
                        "    [TPO]," +
                        "    [Service]," +
                        "    [AdditionalInfo]," +
                        "    [PayerType]," +
                        "    [Commercial]," +
                        "    [Government]," +
                        "    [Participating]," +
                        "    [Transitional]," +
                        "    [ERA]," +
                        "    [Hospital]," +
                        "    [Medical]," +
                        "    [Dental]," +
                        "    [Medicaid]," +
                        "    [Medicare]," +
                        "    [BCBS]" +
                        " FROM [dbo].[tPayor] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            // The connection, command and reader are each disposed when their using blocks end,
            // including when the not-found exception is thrown.
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(sqlCommand, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first row is mapped, and any further matching rows are ignored.
                        // No row at all raises an exception whose message includes the criteria.
                        if (reader.Read())
                        {
                            Map(reader);
                        }
                        else
                        {
                            throw new System.Exception(string.Format("The record was not found in 'tPayor' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the reader's current row into the backing fields, so the reader must already sit
        /// on a row. Every column name used here must appear in the SELECT list above, or the
        /// lookup fails.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            // SafeDataReader turns DBNull into 0 for GetInt32 and into an empty string for
            // GetString, so a null RecordID or text column comes out as 0 or empty rather than
            // null.
            _recordID = reader.GetInt32("RecordID");
            _state = reader.GetString("State");
            _payerName = reader.GetString("PayerName");
            _lob = reader.GetString("LOB");
            _payerID = reader.GetString("PayerID");
            _changed = reader.GetString("Changed");
            _card = reader.GetString("Card");
            _enroll = reader.GetString("Enroll");
            _reEnroll = reader.GetString("Re-Enroll");
            _test = reader.GetString("Test");
            _tpo = reader.GetString("TPO");
            _service = reader.GetString("Service");
            _additionalInfo = reader.GetString("AdditionalInfo");
            // From here on, IsDBNull is checked first, so a null PayerType or flag stays null
            // instead of becoming 0 or false. Callers can therefore tell an unset flag from a
            // false one.
            _payerType = reader.IsDBNull("PayerType") ? null : (System.Int32?)reader.GetInt32("PayerType");
            _commercial = reader.IsDBNull("Commercial") ? null : (System.Boolean?)reader.GetBoolean("Commercial");
            _government = reader.IsDBNull("Government") ? null : (System.Boolean?)reader.GetBoolean("Government");
            _participating = reader.IsDBNull("Participating") ? null : (System.Boolean?)reader.GetBoolean("Participating");
            _transitional = reader.IsDBNull("Transitional") ? null : (System.Boolean?)reader.GetBoolean("Transitional");
            _era = reader.IsDBNull("ERA") ? null : (System.Boolean?)reader.GetBoolean("ERA");
            _hospital = reader.IsDBNull("Hospital") ? null : (System.Boolean?)reader.GetBoolean("Hospital");
            _medical = reader.IsDBNull("Medical") ? null : (System.Boolean?)reader.GetBoolean("Medical");
            _dental = reader.IsDBNull("Dental") ? null : (System.Boolean?)reader.GetBoolean("Dental");
            _medicaid = reader.IsDBNull("Medicaid") ? null : (System.Boolean?)reader.GetBoolean("Medicaid");
            _medicare = reader.IsDBNull("Medicare") ? null : (System.Boolean?)reader.GetBoolean("Medicare");
            _bcbs = reader.IsDBNull("BCBS") ? null : (System.Boolean?)reader.GetBoolean("BCBS");
        }

        #region Business Properties and Methods

        #region Business Properties

        /// <summary>
        /// With RelationshipTypes.PrivateField, CSLA does not store the value itself; GetProperty
        /// is handed the backing field and returns it after CSLA's read authorization check.
        /// </summary>
        private static readonly PropertyInfo<int> _recordIDProperty = RegisterProperty<int>(p => p.RecordID, RelationshipTypes.PrivateField);
        /// <summary>
        /// Marks RecordID as the primary key, and not as an identity column, for data-bound
        /// components.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, false)]
        public int RecordID
        {
            get
            {
                return GetProperty(_recordIDProperty, _recordID);
            }
        }

        private static readonly PropertyInfo<string> _stateProperty = RegisterProperty<string>(p => p.State, RelationshipTypes.PrivateField);
        public string State
        {
            get
            {
                return GetProperty(_stateProperty, _state);
            }
        }

        private static readonly PropertyInfo<string> _payerNameProperty = RegisterProperty<string>(p => p.PayerName, RelationshipTypes.PrivateField);
        public string PayerName
        {
            get
            {
                return GetProperty(_payerNameProperty, _payerName);
            }
        }

        /// <summary>
        /// Read from the LOB column; only the case of the name differs.
        /// </summary>
        private static readonly PropertyInfo<string> _lobProperty = RegisterProperty<string>(p => p.Lob, RelationshipTypes.PrivateField);
        public string Lob
        {
            get
            {
                return GetProperty(_lobProperty, _lob);
            }
        }

        private static readonly PropertyInfo<string> _payerIDProperty = RegisterProperty<string>(p => p.PayerID, RelationshipTypes.PrivateField);
        public string PayerID
        {
            get
            {
                return GetProperty(_payerIDProperty, _payerID);
            }
        }

        private static readonly PropertyInfo<string> _changedProperty = RegisterProperty<string>(p => p.Changed, RelationshipTypes.PrivateField);
        public string Changed
        {
            get
            {
                return GetProperty(_changedProperty, _changed);
            }
        }

        private static readonly PropertyInfo<string> _cardProperty = RegisterProperty<string>(p => p.Card, RelationshipTypes.PrivateField);
        public string Card
        {
            get
            {
                return GetProperty(_cardProperty, _card);
            }
        }

        private static readonly PropertyInfo<string> _enrollProperty = RegisterProperty<string>(p => p.Enroll, RelationshipTypes.PrivateField);
        public string Enroll
        {
            get
            {
                return GetProperty(_enrollProperty, _enroll);
            }
        }

        /// <summary>
        /// Backed by the Re-Enroll column; a C# name cannot hold the hyphen, so the property drops
        /// it.
        /// </summary>
        private static readonly PropertyInfo<string> _reEnrollProperty = RegisterProperty<string>(p => p.ReEnroll, RelationshipTypes.PrivateField);
        public string ReEnroll
        {
            get
            {
                return GetProperty(_reEnrollProperty, _reEnroll);
            }
        }

        private static readonly PropertyInfo<string> _testProperty = RegisterProperty<string>(p => p.Test, RelationshipTypes.PrivateField);
        public string Test
        {
            get
            {
                return GetProperty(_testProperty, _test);
            }
        }

        /// <summary>
        /// Read from the TPO column.
        /// </summary>
        private static readonly PropertyInfo<string> _tpoProperty = RegisterProperty<string>(p => p.Tpo, RelationshipTypes.PrivateField);
        public string Tpo
        {
            get
            {
                return GetProperty(_tpoProperty, _tpo);
            }
        }

        private static readonly PropertyInfo<string> _serviceProperty = RegisterProperty<string>(p => p.Service, RelationshipTypes.PrivateField);
        public string Service
        {
            get
            {
                return GetProperty(_serviceProperty, _service);
            }
        }

        private static readonly PropertyInfo<string> _additionalInfoProperty = RegisterProperty<string>(p => p.AdditionalInfo, RelationshipTypes.PrivateField);
        public string AdditionalInfo
        {
            get
            {
                return GetProperty(_additionalInfoProperty, _additionalInfo);
            }
        }

        /// <summary>
        /// The only nullable int among the properties; an unset PayerType reads as null.
        /// </summary>
        private static readonly PropertyInfo<System.Nullable<int>> _payerTypeProperty = RegisterProperty<System.Nullable<int>>(p => p.PayerType, RelationshipTypes.PrivateField);
        public System.Nullable<int> PayerType
        {
            get
            {
                return GetProperty(_payerTypeProperty, _payerType);
            }
        }

        /// <summary>
        /// First of the nullable flags, where null means the column held no value, which is
        /// distinct from false.
        /// </summary>
        private static readonly PropertyInfo<System.Nullable<bool>> _commercialProperty = RegisterProperty<System.Nullable<bool>>(p => p.Commercial, RelationshipTypes.PrivateField);
        public System.Nullable<bool> Commercial
        {
            get
            {
                return GetProperty(_commercialProperty, _commercial);
            }
        }

        private static readonly PropertyInfo<System.Nullable<bool>> _governmentProperty = RegisterProperty<System.Nullable<bool>>(p => p.Government, RelationshipTypes.PrivateField);
        public System.Nullable<bool> Government
        {
            get
            {
                return GetProperty(_governmentProperty, _government);
            }
        }

        /// <summary>
        /// Like the other flags, Participating is read with GetBoolean only after Map's DBNull
        /// check.
        /// </summary>
        private static readonly PropertyInfo<System.Nullable<bool>> _participatingProperty = RegisterProperty<System.Nullable<bool>>(p => p.Participating, RelationshipTypes.PrivateField);
        public System.Nullable<bool> Participating
        {
            get
            {
                return GetProperty(_participatingProperty, _participating);
            }
        }

        private static readonly PropertyInfo<System.Nullable<bool>> _transitionalProperty = RegisterProperty<System.Nullable<bool>>(p => p.Transitional, RelationshipTypes.PrivateField);
        public System.Nullable<bool> Transitional
        {
            get
            {
                return GetProperty(_transitionalProperty, _transitional);
            }
        }

        /// <summary>
        /// Read from the ERA column.
        /// </summary>
        private static readonly PropertyInfo<System.Nullable<bool>> _eraProperty = RegisterProperty<System.Nullable<bool>>(p => p.Era, RelationshipTypes.PrivateField);
        public System.Nullable<bool> Era
        {
            get
            {
                return GetProperty(_eraProperty, _era);
            }
        }

        private static readonly PropertyInfo<System.Nullable<bool>> _hospitalProperty = RegisterProperty<System.Nullable<bool>>(p => p.Hospital, RelationshipTypes.PrivateField);
        public System.Nullable<bool> Hospital
        {
            get
            {
                return GetProperty(_hospitalProperty, _hospital);
            }
        }

        private static readonly PropertyInfo<System.Nullable<bool>> _medicalProperty = RegisterProperty<System.Nullable<bool>>(p => p.Medical, RelationshipTypes.PrivateField);
        public System.Nullable<bool> Medical
        {
            get
            {
                return GetProperty(_medicalProperty, _medical);
            }
        }

        private static readonly PropertyInfo<System.Nullable<bool>> _dentalProperty = RegisterProperty<System.Nullable<bool>>(p => p.Dental, RelationshipTypes.PrivateField);
        public System.Nullable<bool> Dental
        {
            get
            {
                return GetProperty(_dentalProperty, _dental);
            }
        }

        private static readonly PropertyInfo<System.Nullable<bool>> _medicaidProperty = RegisterProperty<System.Nullable<bool>>(p => p.Medicaid, RelationshipTypes.PrivateField);
        public System.Nullable<bool> Medicaid
        {
            get
            {
                return GetProperty(_medicaidProperty, _medicaid);
            }
        }

        private static readonly PropertyInfo<System.Nullable<bool>> _medicareProperty = RegisterProperty<System.Nullable<bool>>(p => p.Medicare, RelationshipTypes.PrivateField);
        public System.Nullable<bool> Medicare
        {
            get
            {
                return GetProperty(_medicareProperty, _medicare);
            }
        }

        /// <summary>
        /// Read from the BCBS column, the last one Map reads.
        /// </summary>
        private static readonly PropertyInfo<System.Nullable<bool>> _bcbsProperty = RegisterProperty<System.Nullable<bool>>(p => p.Bcbs, RelationshipTypes.PrivateField);
        public System.Nullable<bool> Bcbs
        {
            get
            {
                return GetProperty(_bcbsProperty, _bcbs);
            }
        }

        /// <summary>
        /// Each backing field starts at its property's DefaultValue, so an instance made by the
        /// record-ID constructor holds those defaults for every column except RecordID.
        /// </summary>
        private int _recordID = _recordIDProperty.DefaultValue;
        private string _state = _stateProperty.DefaultValue;
        private string _payerName = _payerNameProperty.DefaultValue;
        private string _lob = _lobProperty.DefaultValue;
        private string _payerID = _payerIDProperty.DefaultValue;
        private string _changed = _changedProperty.DefaultValue;
        private string _card = _cardProperty.DefaultValue;
        private string _enroll = _enrollProperty.DefaultValue;
        private string _reEnroll = _reEnrollProperty.DefaultValue;
        private string _test = _testProperty.DefaultValue;
        private string _tpo = _tpoProperty.DefaultValue;
        private string _service = _serviceProperty.DefaultValue;
        private string _additionalInfo = _additionalInfoProperty.DefaultValue;
        private System.Nullable<int> _payerType = _payerTypeProperty.DefaultValue;
        private System.Nullable<bool> _commercial = _commercialProperty.DefaultValue;
        private System.Nullable<bool> _government = _governmentProperty.DefaultValue;
        private System.Nullable<bool> _participating = _participatingProperty.DefaultValue;
        private System.Nullable<bool> _transitional = _transitionalProperty.DefaultValue;
        private System.Nullable<bool> _era = _eraProperty.DefaultValue;
        private System.Nullable<bool> _hospital = _hospitalProperty.DefaultValue;
        private System.Nullable<bool> _medical = _medicalProperty.DefaultValue;
        private System.Nullable<bool> _dental = _dentalProperty.DefaultValue;
        private System.Nullable<bool> _medicaid = _medicaidProperty.DefaultValue;
        private System.Nullable<bool> _medicare = _medicareProperty.DefaultValue;
        private System.Nullable<bool> _bcbs = _bcbsProperty.DefaultValue;

        #endregion

        #region Business Methods

        /// <summary>
        /// Private parameterless constructor used by the data portal, which creates the object
        /// before calling DataPortal_Fetch.
        /// </summary>
        private TPayorInfo() {}

        /// <summary>
        /// Sets only the ID; no database read happens, and every other property keeps its default.
        /// </summary>
        internal TPayorInfo(int recordID)
        {
            this._recordID = recordID;
        }

        /// <summary>
        /// Maps whatever row the reader is on, so the caller must call Read first and keeps
        /// ownership of the reader.
        /// </summary>
        internal TPayorInfo(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #endregion

        #region Factory Methods

        /// <summary>
        /// Wraps the ID in a TPayorCriteria and fetches through the data portal. An ID with no row
        /// makes the fetch fail, because DataPortal_Fetch throws when nothing is read.
        /// </summary>
        public static TPayorInfo GetByRecordID(int recordID)
        {
            return DataPortal.Fetch<TPayorInfo>(new TPayorCriteria()
            {
                RecordID = recordID
            });
        }

        /// <summary>
        /// Passes the criteria straight to ExistsCommand.Execute and returns its result; this
        /// method builds no TPayorInfo.
        /// </summary>
        public static bool Exists(TPayorCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        #endregion

    }
}
