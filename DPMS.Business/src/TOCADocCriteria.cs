namespace DPMS.Business.Letters
{
    using System;
    using System.Collections.Generic;
    using Csla;
    using DPMS.Business.Interfaces;
    
    /// <summary>
    /// Used as a TOCADoc criteria object.
    /// </summary>
	[Serializable]
    public class TOCADocCriteria : CriteriaBase<TOCADocCriteria>, IGeneratedCriteria
    {
        #region Private Criteria
        /// <summary>
        /// Only properties that have been set are present. That presence is what adds a column to
        /// the generated WHERE and the parameter list, so setting a value to 0 or false still
        /// filters on it.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// Store proc override
        /// </summary>
        public string _procName = string.Empty;
        #endregion

        #region Constructors
        public TOCADocCriteria()
        {
        }
 
        public TOCADocCriteria(int oCADocPrimary)
        {
            this.OCADocPrimary = oCADocPrimary;
        }
        #endregion

        #region Criteria Properties

        /// <summary>
        /// Gets and sets the OCADocPrimary value.
        /// </summary>
        public int OCADocPrimary
        {
            get { return this.GetValue<int>("OCADocPrimary"); }
            set { this._bag["OCADocPrimary"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocsNumber value.
        /// </summary>
        public string OCADocsNumber
        {
            get { return this.GetValue<string>("OCADocsNumber"); }
            set { this._bag["OCADocsNumber"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocsName value.
        /// </summary>
        public string OCADocsName
        {
            get { return this.GetValue<string>("OCADocsName"); }
            set { this._bag["OCADocsName"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocsSSN value.
        /// </summary>
        public string OCADocsSSN
        {
            get { return this.GetValue<string>("OCADocsSSN"); }
            set { this._bag["OCADocsSSN"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADoctor value.
        /// </summary>
        public bool OCADoctor
        {
            get { return this.GetValue<bool>("OCADoctor"); }
            set { this._bag["OCADoctor"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocSpecialty value.
        /// </summary>
        public string OCADocSpecialty
        {
            get { return this.GetValue<string>("OCADocSpecialty"); }
            set { this._bag["OCADocSpecialty"] = value; }
        }

        /// <summary>
        /// Gets and sets the Dtmodfd value.
        /// </summary>
        public DateTime Dtmodfd
        {
            // The key is the lowercase "dtmodfd" to match the column name, not the property name.
            get { return this.GetValue<DateTime>("dtmodfd"); }
            set { this._bag["dtmodfd"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocsAddress value.
        /// </summary>
        public string OCADocsAddress
        {
            get { return this.GetValue<string>("OCADocsAddress"); }
            set { this._bag["OCADocsAddress"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocsCity value.
        /// </summary>
        public string OCADocsCity
        {
            get { return this.GetValue<string>("OCADocsCity"); }
            set { this._bag["OCADocsCity"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocsState value.
        /// </summary>
        public string OCADocsState
        {
            get { return this.GetValue<string>("OCADocsState"); }
            set { this._bag["OCADocsState"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocsZip value.
        /// </summary>
        public string OCADocsZip
        {
            get { return this.GetValue<string>("OCADocsZip"); }
            set { this._bag["OCADocsZip"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocsPhone value.
        /// </summary>
        public string OCADocsPhone
        {
            get { return this.GetValue<string>("OCADocsPhone"); }
            set { this._bag["OCADocsPhone"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocsExt value.
        /// </summary>
        public string OCADocsExt
        {
            get { return this.GetValue<string>("OCADocsExt"); }
            set { this._bag["OCADocsExt"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocsLicense value.
        /// </summary>
        public string OCADocsLicense
        {
            get { return this.GetValue<string>("OCADocsLicense"); }
            set { this._bag["OCADocsLicense"] = value; }
        }

        /// <summary>
        /// Gets and sets the Deleted value.
        /// </summary>
        public bool Deleted
        {
            get { return this.GetValue<bool>("Deleted"); }
            set { this._bag["Deleted"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocsColor value.
        /// </summary>
        public int OCADocsColor
        {
            get { return this.GetValue<int>("OCADocsColor"); }
            set { this._bag["OCADocsColor"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocsInitials value.
        /// </summary>
        public string OCADocsInitials
        {
            get { return this.GetValue<string>("OCADocsInitials"); }
            set { this._bag["OCADocsInitials"] = value; }
        }

        /// <summary>
        /// Gets and sets the RefPhysicianID value.
        /// </summary>
        public string RefPhysicianID
        {
            get { return this.GetValue<string>("RefPhysicianID"); }
            set { this._bag["RefPhysicianID"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocsFirstName value.
        /// </summary>
        public string OCADocsFirstName
        {
            get { return this.GetValue<string>("OCADocsFirstName"); }
            set { this._bag["OCADocsFirstName"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocsMiddleInit value.
        /// </summary>
        public string OCADocsMiddleInit
        {
            get { return this.GetValue<string>("OCADocsMiddleInit"); }
            set { this._bag["OCADocsMiddleInit"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocsLastName value.
        /// </summary>
        public string OCADocsLastName
        {
            get { return this.GetValue<string>("OCADocsLastName"); }
            set { this._bag["OCADocsLastName"] = value; }
        }

        /// <summary>
        /// Gets and sets the OCADocsDEANumber value.
        /// </summary>
        public string OCADocsDEANumber
        {
            get { return this.GetValue<string>("OCADocsDEANumber"); }
            set { this._bag["OCADocsDEANumber"] = value; }
        }

        /// <summary>
        /// Gets and sets the FilingDefaultTaxID value.
        /// </summary>
        public string FilingDefaultTaxID
        {
            get { return this.GetValue<string>("FilingDefaultTaxID"); }
            set { this._bag["FilingDefaultTaxID"] = value; }
        }

        /// <summary>
        /// Gets and sets the FilingDefaultProviderID value.
        /// </summary>
        public string FilingDefaultProviderID
        {
            get { return this.GetValue<string>("FilingDefaultProviderID"); }
            set { this._bag["FilingDefaultProviderID"] = value; }
        }

        /// <summary>
        /// Gets and sets the NPINumber value.
        /// </summary>
        public string NPINumber
        {
            get { return this.GetValue<string>("NPINumber"); }
            set { this._bag["NPINumber"] = value; }
        }

        /// <summary>
        /// Gets and sets the OfficeID value.
        /// </summary>
        public int OfficeID
        {
            get { return this.GetValue<int>("OfficeID"); }
            set { this._bag["OfficeID"] = value; }
        }
        #endregion

        #region Internal Properties
        /// <summary>
        /// Gets the state bag.
        /// </summary>
        public Dictionary<string, object> StateBag => _bag;
        #endregion

        #region Reflection Properties
        /// <summary>
        /// Provides the table name for use by our CRUD engine
        /// </summary>
        public string TableFullName => "[dbo].[tOCADocs]";    

        #region Query & Debug
        /// <summary>
        /// Used for DEBUG and/or ERROR reporting
        /// We will loop over all the added key pairs to generate a useful message.
        /// </summary>
        /// <returns>A suitable debug string.</returns>
        public override string ToString()
        {
            // Each pair is followed by " AND "; the final five characters are then removed. For
            // example, one key gives "[Deleted] = 'False'".
            string debug = string.Empty;

            // An empty bag is checked first because the trailing Remove would fail on an empty
            // string.
            if (this._bag.Count == 0)
            {
                return "No criterion was specified.";
            }

            foreach (KeyValuePair<string, object> kvp in this._bag)
            {
                debug += $"[{kvp.Key}] = '{kvp.Value}' AND ";
            }

            return debug.Remove(debug.Length - 5, 5);
        }
        #endregion
        /// <summary>
        /// A missing key returns default(T). A stored value of another type throws
        /// InvalidCastException, because the value is unboxed, not converted.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object value;

            if (_bag.TryGetValue(name, out value))
            {
                return (T)value;
            }

            return default(T);
        }
        #endregion

        #region TOP N Query properties

        /// <summary>
        /// 0 means no limit. Any other value is inserted into the SQL as written, for example 5
        /// gives " TOP 5 ".
        /// </summary>
        public int TopNRecords { get; set; } = 0;

        public string GetTopNClause()
        {
            if(TopNRecords != 0) return $" TOP {TopNRecords} ";
            return "";
        }
        #endregion

        #region Custom Select Support
        /// <summary>
        /// When set, this text is used in place of the WHERE built from the bag, and it must
        /// include the WHERE keyword. The bag values are still sent as parameters.
        /// </summary>
        public string WhereClause { get; set; }
        #endregion


        #region Custom Order By
        public string OrderByClause { get; set; }
        /// <summary>
        /// Null adds nothing to the query. Any text must include ORDER BY itself.
        /// </summary>
        public string GetOrderByClause()
        {
            return OrderByClause;
        }
        #endregion

        /// <summary>
        /// A non-null WhereClause takes priority, including an empty string, which removes all
        /// filtering.
        /// </summary>
        public string GetWhereClause()
        {
            if (WhereClause != null) return WhereClause;
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
}
