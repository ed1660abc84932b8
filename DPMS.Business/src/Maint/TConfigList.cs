/*
 * Loads rows of the tConfig table into an editable list of TConfig objects through the CSLA data
 * portal. The static factory methods build a TConfigCriteria and call DataPortal.Fetch, which runs
 * DataPortal_Fetch. That method either calls the stored procedure named in the criteria or builds
 * a SELECT from the criteria's where, order-by and top clauses. It then binds the criteria's
 * StateBag as parameters and wraps each returned row in a TConfig. NewList gives an empty list,
 * and AddNewCore lets bound controls append new TConfig items.
 */
using System;
using System.Data.SqlClient;
using Csla;
using DPMS.Business.Interfaces;
using System.Xml.Serialization;

namespace DPMS.Business.Maint
{

    [Serializable()]
    public class TConfigList : Csla.DynamicListBase<TConfig>, IListRecordsetSupport
    {



        protected void AddAuthorizationRules()
        {
        }



        #region Data Access
        /// <summary>
        /// RunLocal keeps creation on the calling side, so an empty list is made without a trip to
        /// the data portal server or the database.
        /// </summary>
        [Csla.RunLocal]
        protected void DataPortal_Create()
        {
        }

        private void DataPortal_Fetch(TConfigCriteria criteria)
        {
            // Turns off list-change notifications while rows are added, so bound controls are not
            // told about each row one by one; they are turned back on once loading ends.
            this.RaiseListChangedEvents = false;
            string sql = string.Empty;

            // A non-empty procedure name in the criteria takes precedence over the generated
            // SELECT, and the same test later sets the command type to StoredProcedure.
            if (criteria._procName != string.Empty)
            {
                sql = criteria._procName;
            }
            else
            {

                // The placeholders are filled out of order: {2} puts the top clause directly after
                // SELECT, while {0} and {1} append the where and order-by clauses after the table
                // name.
                sql = string.Format("SELECT {2} [ConfigRecord], [ConfigOfficeNumber], [ConfigECODE], [ConfigOfficeName], [ConfigOfficeAddress1], [ConfigOfficeAddress2], [ConfigOfficeCity], [ConfigOfficeState], [ConfigOfficeZIP], [ConfigOfficePhone], [ConfigOfficePhoneExt], [ConfigReceiptNumber], [DefaultAreaCode], [DNSFee], [NSFFee], [TaxIDNumber], [DentistName], [DocLice], [RefCredGiftCert], [ConfigHouseCalls], [ConfigDataSync], [ConfigPrintReceipt], [ConfigPrimaryDentistName], [ConfigDefaultApptCardAlignment], [dtmodfd], [ConfigFreeFormScheduler], [ConfigDisableAutomaticCollections], [ConfigAutomaticDNSCharges], [ConfigDNSWaiveCount], [ConfigPrintStatements], [ConfigPrintApptMsg], [ConfigAllowPatientExemptions], [ConfigInsBillDentName], [ConfigInsBillDentAddress1], [ConfigInsBillDentCity], [ConfigInsBillDentState], [ConfigInsBillDentZIP], [ConfigInsBillDentPhone], [ConfigEMAutoDraftCCTransactions], [ConfigSchedulerDisplayPatFullName], [ConfigQueuing], [ConfigQClearCheckedOut], [ConfigQClearMinutes], [ConfigClinicalCharting], [ConfigCenterType], [ConfigRoutChComplTx], [ConfigRoutChSchedTx], [ConfigRoutChUnSchedTx], [ConfigOfficeEmail], [ConfigOfficeWebsite], [ConfigCustomizeCntrName], [ConfigEnableInsurancePortionEntry], [ConfigStatementsInsSuppressTime], [ConfigShowAlertIndicators], [ConfigDefaultRecallOption], [ConfigApptCancelDuration], [ConfigApptCancelDurationUnit], [ConfigApptCancelFee], [ConfigApptCancelAutoFee], [ConfigApptCancelWaives], [ConfigApptCancelReason], [ConfigDefaultFinancialTrans], [ConfigPreAuthCreditCards], [ConfigShowCustomQueue], [ConfigMedicaidChargeDNS], [DefaultEOBPercentage], [DefaultEOBMaxAmount], [ConfigUseNewDentalChart], [ConfigEDocsDefaultPath], [CollectionFee], [CollectionPercent], [CollectionOption], [NPIBillingNumber], [OfficeLogo], [ConfigTimeZone], [OfficeID], [Lock], [NetworkPath], [ClientPath], [EnableMIRETO], [OtherInsMoniesPatient], [PaymentGatewayToken], [DentiCalHeight], [DefaultDoctorID], [EnablePatientImages], [EnablePatientDocuments], [MiscSettings] FROM [dbo].[tConfig] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());

            }
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    if (criteria._procName != string.Empty)
                    {
                        cm.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    // Parameters come from the criteria's StateBag in both cases, so the procedure
                    // or the generated where clause must use the names that
                    // ADOHelper.SqlParameters produces.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new Csla.Data.SafeDataReader(cm.ExecuteReader()))
                    {
                        // The first Read guards the do-while, so an empty result adds nothing and
                        // the list stays empty; otherwise each row becomes one TConfig built from
                        // the reader.
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TConfig(dr));
                            }
                            while (dr.Read());
                        }
                    }
                }
            }

            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Serves IListRecordsetSupport callers that hold only the interface; the cast throws
        /// InvalidCastException unless the criteria is a TConfigCriteria.
        /// </summary>
        public System.Collections.IList GetByGenericCriteria(Interfaces.IGeneratedCriteria criteria)
        {
            return DataPortal.Fetch<TConfigList>((TConfigCriteria)criteria);
        }
        #endregion //Data Access

        #region Factory Methods

        public static TConfigList Get(TConfigCriteria criteria)
        {
            return DataPortal.Fetch<TConfigList>(criteria);
        }



        /// <summary>
        /// The private constructor forces creation through the factory methods and the data portal;
        /// AllowNew lets bound controls call AddNew.
        /// </summary>
        private TConfigList()
        {
            AllowNew = true;
        }

        protected override TConfig AddNewCore()
        {
            // If the first call returns null, NewTConfig is called once more before the item is
            // added to the list and returned to the caller.
            TConfig n = TConfig.NewTConfig();
            if (n == null)
            {

                n = TConfig.NewTConfig();
            }

            Add(n);
            return n;


        }

        public static TConfigList NewList()
        {
            return DataPortal.Create<TConfigList>();
        }

        public static TConfigList GetByOfficeID(int officeID)
        {
            // Only OfficeID is set on the criteria, so it is the only value the criteria can
            // contribute to the where clause or parameters.
            return DataPortal.Fetch<TConfigList>(new TConfigCriteria { OfficeID = officeID });
        }

        public static TConfigList GetAll()
        {
            return DataPortal.Fetch<TConfigList>(new TConfigCriteria());
        }


        public static bool Exists(TConfigCriteria criteria)
        {
            // Delegates to TConfig.Exists, so the check runs without loading a list.
            return TConfig.Exists(criteria);
        }
        #endregion


    }
}
