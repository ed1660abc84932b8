/*
 * Collects filter values for queries against the [dbo].[tConfig] table as a dictionary keyed by
 * column name, with one typed property per column reading and writing that dictionary. A property
 * only contributes once it has been assigned, so which keys are present, not what values they
 * hold, decides which columns are filtered. GetWhereClause either returns a WHERE text supplied by
 * the caller or hands the dictionary to ADOHelper.BuildWhereStatement. GetTopNClause and
 * GetOrderByClause supply the row limit and ordering text for the same query, and ToString renders
 * the dictionary as a readable condition list.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using Csla;
using System.Data.SqlClient;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Maint
{
	/// <summary>
	/// Serializable CSLA criteria object; all column filters live in _bag, while TopNRecords,
	/// WhereClause and OrderByClause are plain auto-properties kept outside it.
	/// </summary>
	[Serializable]
	public class TConfigCriteria: CriteriaBase<TConfigCriteria>, IGeneratedCriteria
	{
		
		/// <summary>
		/// Single store for every column filter: setters add or overwrite an entry, nothing in this
		/// class removes one, and getters read back through GetValue.
		/// </summary>
		readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		public string _procName = string.Empty;
		
		/// <summary>
		/// Starts with an empty bag, so GetWhereClause passes an empty dictionary to the builder
		/// and ToString reports that no criterion was specified.
		/// </summary>
		public TConfigCriteria()
		{
		}
		
		/// <summary>
		/// Assigning OfficeID through its property leaves the bag with exactly one entry, e.g. new
		/// TConfigCriteria(7) holds { OfficeID: 7 }.
		/// </summary>
		public TConfigCriteria(int officeID)
		{
			this.OfficeID = officeID;
		}

		/// <summary>
		/// Every column property follows this pattern: the getter yields default(T) (0 here) when
		/// the key is absent, and the setter stores under the property's own name, so assigning 0
		/// still adds a filter on that column.
		/// </summary>
		public Int32 ConfigRecord
		{
			get { return GetValue<Int32>(nameof(ConfigRecord)); }
			set { _bag[nameof(ConfigRecord)] = value; }
		}
		
		public String ConfigOfficeNumber
		{
			get { return GetValue<String>(nameof(ConfigOfficeNumber)); }
			set { _bag[nameof(ConfigOfficeNumber)] = value; }
		}
		
		public String ConfigECODE
		{
			get { return GetValue<String>(nameof(ConfigECODE)); }
			set { _bag[nameof(ConfigECODE)] = value; }
		}
		
		public String ConfigOfficeName
		{
			get { return GetValue<String>(nameof(ConfigOfficeName)); }
			set { _bag[nameof(ConfigOfficeName)] = value; }
		}
		
		public String ConfigOfficeAddress1
		{
			get { return GetValue<String>(nameof(ConfigOfficeAddress1)); }
			set { _bag[nameof(ConfigOfficeAddress1)] = value; }
		}
		
		public String ConfigOfficeAddress2
		{
			get { return GetValue<String>(nameof(ConfigOfficeAddress2)); }
			set { _bag[nameof(ConfigOfficeAddress2)] = value; }
		}
		
		public String ConfigOfficeCity
		{
			get { return GetValue<String>(nameof(ConfigOfficeCity)); }
			set { _bag[nameof(ConfigOfficeCity)] = value; }
		}
		
		public String ConfigOfficeState
		{
			get { return GetValue<String>(nameof(ConfigOfficeState)); }
			set { _bag[nameof(ConfigOfficeState)] = value; }
		}
		
		public String ConfigOfficeZIP
		{
			get { return GetValue<String>(nameof(ConfigOfficeZIP)); }
			set { _bag[nameof(ConfigOfficeZIP)] = value; }
		}
		
		public String ConfigOfficePhone
		{
			get { return GetValue<String>(nameof(ConfigOfficePhone)); }
			set { _bag[nameof(ConfigOfficePhone)] = value; }
		}
		
		public String ConfigOfficePhoneExt
		{
			get { return GetValue<String>(nameof(ConfigOfficePhoneExt)); }
			set { _bag[nameof(ConfigOfficePhoneExt)] = value; }
		}
		
		/// <summary>
		/// Int32 column like ConfigRecord; reading it before any assignment gives 0, which cannot
		/// be told apart from an assigned 0 without checking StateBag.
		/// </summary>
		public Int32 ConfigReceiptNumber
		{
			get { return GetValue<Int32>(nameof(ConfigReceiptNumber)); }
			set { _bag[nameof(ConfigReceiptNumber)] = value; }
		}
		
		public String DefaultAreaCode
		{
			get { return GetValue<String>(nameof(DefaultAreaCode)); }
			set { _bag[nameof(DefaultAreaCode)] = value; }
		}
		
		public Decimal DNSFee
		{
			get { return GetValue<Decimal>(nameof(DNSFee)); }
			set { _bag[nameof(DNSFee)] = value; }
		}
		
		public Decimal NSFFee
		{
			get { return GetValue<Decimal>(nameof(NSFFee)); }
			set { _bag[nameof(NSFFee)] = value; }
		}
		
		public String TaxIDNumber
		{
			get { return GetValue<String>(nameof(TaxIDNumber)); }
			set { _bag[nameof(TaxIDNumber)] = value; }
		}
		
		public String DentistName
		{
			get { return GetValue<String>(nameof(DentistName)); }
			set { _bag[nameof(DentistName)] = value; }
		}
		
		public String DocLice
		{
			get { return GetValue<String>(nameof(DocLice)); }
			set { _bag[nameof(DocLice)] = value; }
		}
		
		public Boolean RefCredGiftCert
		{
			get { return GetValue<Boolean>(nameof(RefCredGiftCert)); }
			set { _bag[nameof(RefCredGiftCert)] = value; }
		}
		
		public Boolean ConfigHouseCalls
		{
			get { return GetValue<Boolean>(nameof(ConfigHouseCalls)); }
			set { _bag[nameof(ConfigHouseCalls)] = value; }
		}
		
		public Boolean ConfigDataSync
		{
			get { return GetValue<Boolean>(nameof(ConfigDataSync)); }
			set { _bag[nameof(ConfigDataSync)] = value; }
		}
		
		public Boolean ConfigPrintReceipt
		{
			get { return GetValue<Boolean>(nameof(ConfigPrintReceipt)); }
			set { _bag[nameof(ConfigPrintReceipt)] = value; }
		}
		
		public String ConfigPrimaryDentistName
		{
			get { return GetValue<String>(nameof(ConfigPrimaryDentistName)); }
			set { _bag[nameof(ConfigPrimaryDentistName)] = value; }
		}
		
		public Int32 ConfigDefaultApptCardAlignment
		{
			get { return GetValue<Int32>(nameof(ConfigDefaultApptCardAlignment)); }
			set { _bag[nameof(ConfigDefaultApptCardAlignment)] = value; }
		}
		
		/// <summary>
		/// Uses the literal key "dtmodfd" rather than nameof, so the bag entry, and any WHERE text
		/// built from it, carries the lowercase name instead of the property name; getter and
		/// setter must keep using the same literal.
		/// </summary>
		public DateTime Dtmodfd
		{
			get { return GetValue<DateTime>("dtmodfd"); }
			set { _bag["dtmodfd"] = value; }
		}
		
		public Boolean ConfigFreeFormScheduler
		{
			get { return GetValue<Boolean>(nameof(ConfigFreeFormScheduler)); }
			set { _bag[nameof(ConfigFreeFormScheduler)] = value; }
		}
		
		public Boolean ConfigDisableAutomaticCollections
		{
			get { return GetValue<Boolean>(nameof(ConfigDisableAutomaticCollections)); }
			set { _bag[nameof(ConfigDisableAutomaticCollections)] = value; }
		}
		
		public Boolean ConfigAutomaticDNSCharges
		{
			get { return GetValue<Boolean>(nameof(ConfigAutomaticDNSCharges)); }
			set { _bag[nameof(ConfigAutomaticDNSCharges)] = value; }
		}
		
		/// <summary>
		/// Stored boxed as Int16; GetValue casts back with (T), so an entry placed directly into
		/// StateBag as a boxed Int32 under this key would throw InvalidCastException on read.
		/// </summary>
		public Int16 ConfigDNSWaiveCount
		{
			get { return GetValue<Int16>(nameof(ConfigDNSWaiveCount)); }
			set { _bag[nameof(ConfigDNSWaiveCount)] = value; }
		}
		
		public Int32 ConfigPrintStatements
		{
			get { return GetValue<Int32>(nameof(ConfigPrintStatements)); }
			set { _bag[nameof(ConfigPrintStatements)] = value; }
		}
		
		public Boolean ConfigPrintApptMsg
		{
			get { return GetValue<Boolean>(nameof(ConfigPrintApptMsg)); }
			set { _bag[nameof(ConfigPrintApptMsg)] = value; }
		}
		
		public Boolean ConfigAllowPatientExemptions
		{
			get { return GetValue<Boolean>(nameof(ConfigAllowPatientExemptions)); }
			set { _bag[nameof(ConfigAllowPatientExemptions)] = value; }
		}
		
		public String ConfigInsBillDentName
		{
			get { return GetValue<String>(nameof(ConfigInsBillDentName)); }
			set { _bag[nameof(ConfigInsBillDentName)] = value; }
		}
		
		public String ConfigInsBillDentAddress1
		{
			get { return GetValue<String>(nameof(ConfigInsBillDentAddress1)); }
			set { _bag[nameof(ConfigInsBillDentAddress1)] = value; }
		}
		
		public String ConfigInsBillDentCity
		{
			get { return GetValue<String>(nameof(ConfigInsBillDentCity)); }
			set { _bag[nameof(ConfigInsBillDentCity)] = value; }
		}
		
		public String ConfigInsBillDentState
		{
			get { return GetValue<String>(nameof(ConfigInsBillDentState)); }
			set { _bag[nameof(ConfigInsBillDentState)] = value; }
		}
		
		public String ConfigInsBillDentZIP
		{
			get { return GetValue<String>(nameof(ConfigInsBillDentZIP)); }
			set { _bag[nameof(ConfigInsBillDentZIP)] = value; }
		}
		
		public String ConfigInsBillDentPhone
		{
			get { return GetValue<String>(nameof(ConfigInsBillDentPhone)); }
			set { _bag[nameof(ConfigInsBillDentPhone)] = value; }
		}
		
		public Boolean ConfigEMAutoDraftCCTransactions
		{
			get { return GetValue<Boolean>(nameof(ConfigEMAutoDraftCCTransactions)); }
			set { _bag[nameof(ConfigEMAutoDraftCCTransactions)] = value; }
		}
		
		public Boolean ConfigSchedulerDisplayPatFullName
		{
			get { return GetValue<Boolean>(nameof(ConfigSchedulerDisplayPatFullName)); }
			set { _bag[nameof(ConfigSchedulerDisplayPatFullName)] = value; }
		}
		
		public Boolean ConfigQueuing
		{
			get { return GetValue<Boolean>(nameof(ConfigQueuing)); }
			set { _bag[nameof(ConfigQueuing)] = value; }
		}
		
		public Boolean ConfigQClearCheckedOut
		{
			get { return GetValue<Boolean>(nameof(ConfigQClearCheckedOut)); }
			set { _bag[nameof(ConfigQClearCheckedOut)] = value; }
		}
		
		public Int32 ConfigQClearMinutes
		{
			get { return GetValue<Int32>(nameof(ConfigQClearMinutes)); }
			set { _bag[nameof(ConfigQClearMinutes)] = value; }
		}
		
		public Boolean ConfigClinicalCharting
		{
			get { return GetValue<Boolean>(nameof(ConfigClinicalCharting)); }
			set { _bag[nameof(ConfigClinicalCharting)] = value; }
		}
		
		public Int32 ConfigCenterType
		{
			get { return GetValue<Int32>(nameof(ConfigCenterType)); }
			set { _bag[nameof(ConfigCenterType)] = value; }
		}
		
		public String ConfigRoutChComplTx
		{
			get { return GetValue<String>(nameof(ConfigRoutChComplTx)); }
			set { _bag[nameof(ConfigRoutChComplTx)] = value; }
		}
		
		public String ConfigRoutChSchedTx
		{
			get { return GetValue<String>(nameof(ConfigRoutChSchedTx)); }
			set { _bag[nameof(ConfigRoutChSchedTx)] = value; }
		}
		
		public String ConfigRoutChUnSchedTx
		{
			get { return GetValue<String>(nameof(ConfigRoutChUnSchedTx)); }
			set { _bag[nameof(ConfigRoutChUnSchedTx)] = value; }
		}
		
		public String ConfigOfficeEmail
		{
			get { return GetValue<String>(nameof(ConfigOfficeEmail)); }
			set { _bag[nameof(ConfigOfficeEmail)] = value; }
		}
		
		public String ConfigOfficeWebsite
		{
			get { return GetValue<String>(nameof(ConfigOfficeWebsite)); }
			set { _bag[nameof(ConfigOfficeWebsite)] = value; }
		}
		
		public String ConfigCustomizeCntrName
		{
			get { return GetValue<String>(nameof(ConfigCustomizeCntrName)); }
			set { _bag[nameof(ConfigCustomizeCntrName)] = value; }
		}
		
		public Boolean ConfigEnableInsurancePortionEntry
		{
			get { return GetValue<Boolean>(nameof(ConfigEnableInsurancePortionEntry)); }
			set { _bag[nameof(ConfigEnableInsurancePortionEntry)] = value; }
		}
		
		/// <summary>
		/// Nullable column: assigning null still creates the key with a null value, so the column
		/// stays in the bag, and the getter returns null both for that case and when the key was
		/// never set.
		/// </summary>
		public Int32? ConfigStatementsInsSuppressTime
		{
			get { return GetValue<Int32?>(nameof(ConfigStatementsInsSuppressTime)); }
			set { _bag[nameof(ConfigStatementsInsSuppressTime)] = value; }
		}
		
		public Boolean ConfigShowAlertIndicators
		{
			get { return GetValue<Boolean>(nameof(ConfigShowAlertIndicators)); }
			set { _bag[nameof(ConfigShowAlertIndicators)] = value; }
		}
		
		public Byte ConfigDefaultRecallOption
		{
			get { return GetValue<Byte>(nameof(ConfigDefaultRecallOption)); }
			set { _bag[nameof(ConfigDefaultRecallOption)] = value; }
		}
		
		public Int32 ConfigApptCancelDuration
		{
			get { return GetValue<Int32>(nameof(ConfigApptCancelDuration)); }
			set { _bag[nameof(ConfigApptCancelDuration)] = value; }
		}
		
		public Byte ConfigApptCancelDurationUnit
		{
			get { return GetValue<Byte>(nameof(ConfigApptCancelDurationUnit)); }
			set { _bag[nameof(ConfigApptCancelDurationUnit)] = value; }
		}
		
		public Decimal ConfigApptCancelFee
		{
			get { return GetValue<Decimal>(nameof(ConfigApptCancelFee)); }
			set { _bag[nameof(ConfigApptCancelFee)] = value; }
		}
		
		public Boolean ConfigApptCancelAutoFee
		{
			get { return GetValue<Boolean>(nameof(ConfigApptCancelAutoFee)); }
			set { _bag[nameof(ConfigApptCancelAutoFee)] = value; }
		}
		
		public Int32 ConfigApptCancelWaives
		{
			get { return GetValue<Int32>(nameof(ConfigApptCancelWaives)); }
			set { _bag[nameof(ConfigApptCancelWaives)] = value; }
		}
		
		public Boolean ConfigApptCancelReason
		{
			get { return GetValue<Boolean>(nameof(ConfigApptCancelReason)); }
			set { _bag[nameof(ConfigApptCancelReason)] = value; }
		}
		
		public Int32 ConfigDefaultFinancialTrans
		{
			get { return GetValue<Int32>(nameof(ConfigDefaultFinancialTrans)); }
			set { _bag[nameof(ConfigDefaultFinancialTrans)] = value; }
		}
		
		public Boolean ConfigPreAuthCreditCards
		{
			get { return GetValue<Boolean>(nameof(ConfigPreAuthCreditCards)); }
			set { _bag[nameof(ConfigPreAuthCreditCards)] = value; }
		}
		
		public Boolean ConfigShowCustomQueue
		{
			get { return GetValue<Boolean>(nameof(ConfigShowCustomQueue)); }
			set { _bag[nameof(ConfigShowCustomQueue)] = value; }
		}
		
		public Boolean ConfigMedicaidChargeDNS
		{
			get { return GetValue<Boolean>(nameof(ConfigMedicaidChargeDNS)); }
			set { _bag[nameof(ConfigMedicaidChargeDNS)] = value; }
		}
		
		public Int32 DefaultEOBPercentage
		{
			get { return GetValue<Int32>(nameof(DefaultEOBPercentage)); }
			set { _bag[nameof(DefaultEOBPercentage)] = value; }
		}
		
		public Decimal DefaultEOBMaxAmount
		{
			get { return GetValue<Decimal>(nameof(DefaultEOBMaxAmount)); }
			set { _bag[nameof(DefaultEOBMaxAmount)] = value; }
		}
		
		public Boolean ConfigUseNewDentalChart
		{
			get { return GetValue<Boolean>(nameof(ConfigUseNewDentalChart)); }
			set { _bag[nameof(ConfigUseNewDentalChart)] = value; }
		}
		
		public String ConfigEDocsDefaultPath
		{
			get { return GetValue<String>(nameof(ConfigEDocsDefaultPath)); }
			set { _bag[nameof(ConfigEDocsDefaultPath)] = value; }
		}
		
		public Decimal CollectionFee
		{
			get { return GetValue<Decimal>(nameof(CollectionFee)); }
			set { _bag[nameof(CollectionFee)] = value; }
		}
		
		/// <summary>
		/// Double rather than Decimal; the boxed type stored must stay Double for the getter's cast
		/// to succeed.
		/// </summary>
		public Double CollectionPercent
		{
			get { return GetValue<Double>(nameof(CollectionPercent)); }
			set { _bag[nameof(CollectionPercent)] = value; }
		}
		
		public Int32 CollectionOption
		{
			get { return GetValue<Int32>(nameof(CollectionOption)); }
			set { _bag[nameof(CollectionOption)] = value; }
		}
		
		public String NPIBillingNumber
		{
			get { return GetValue<String>(nameof(NPIBillingNumber)); }
			set { _bag[nameof(NPIBillingNumber)] = value; }
		}
		
		public Int32? OfficeLogo
		{
			get { return GetValue<Int32?>(nameof(OfficeLogo)); }
			set { _bag[nameof(OfficeLogo)] = value; }
		}
		
		public Int32? ConfigTimeZone
		{
			get { return GetValue<Int32?>(nameof(ConfigTimeZone)); }
			set { _bag[nameof(ConfigTimeZone)] = value; }
		}
		
		/// <summary>
		/// Also written by the one-argument constructor; a later assignment overwrites that entry
		/// rather than adding a second one.
		/// </summary>
		public Int32 OfficeID
		{
			get { return GetValue<Int32>(nameof(OfficeID)); }
			set { _bag[nameof(OfficeID)] = value; }
		}
		
		public String Lock
		{
			get { return GetValue<String>(nameof(Lock)); }
			set { _bag[nameof(Lock)] = value; }
		}
		
		public String NetworkPath
		{
			get { return GetValue<String>(nameof(NetworkPath)); }
			set { _bag[nameof(NetworkPath)] = value; }
		}
		
		public String ClientPath
		{
			get { return GetValue<String>(nameof(ClientPath)); }
			set { _bag[nameof(ClientPath)] = value; }
		}
		
		public Boolean? EnableMIRETO
		{
			get { return GetValue<Boolean?>(nameof(EnableMIRETO)); }
			set { _bag[nameof(EnableMIRETO)] = value; }
		}
		
		public Int32? OtherInsMoniesPatient
		{
			get { return GetValue<Int32?>(nameof(OtherInsMoniesPatient)); }
			set { _bag[nameof(OtherInsMoniesPatient)] = value; }
		}
		
		/// <summary>
		/// Nullable Guid follows the same rule as the other nullable columns: null is a stored
		/// entry, not an absent one.
		/// </summary>
		public Guid? PaymentGatewayToken
		{
			get { return GetValue<Guid?>(nameof(PaymentGatewayToken)); }
			set { _bag[nameof(PaymentGatewayToken)] = value; }
		}
		
		public Int32? DentiCalHeight
		{
			get { return GetValue<Int32?>(nameof(DentiCalHeight)); }
			set { _bag[nameof(DentiCalHeight)] = value; }
		}
		
		public Int32? DefaultDoctorID
		{
			get { return GetValue<Int32?>(nameof(DefaultDoctorID)); }
			set { _bag[nameof(DefaultDoctorID)] = value; }
		}
		
		public Boolean? EnablePatientImages
		{
			get { return GetValue<Boolean?>(nameof(EnablePatientImages)); }
			set { _bag[nameof(EnablePatientImages)] = value; }
		}
		
		public Boolean? EnablePatientDocuments
		{
			get { return GetValue<Boolean?>(nameof(EnablePatientDocuments)); }
			set { _bag[nameof(EnablePatientDocuments)] = value; }
		}
		
		/// <summary>
		/// Keeps the XmlDocument instance itself in the bag, so later changes to that document are
		/// seen by anything reading the entry.
		/// </summary>
		public XmlDocument MiscSettings
		{
			get { return GetValue<XmlDocument>(nameof(MiscSettings)); }
			set { _bag["MiscSettings"] = value; }
		}
		
		/// <summary>
		/// Returns the live dictionary, not a copy, so callers that add or remove entries change
		/// the criteria and what GetWhereClause builds.
		/// </summary>
		public Dictionary<string, object> StateBag => _bag;
		
		/// <summary>
		/// Fixed target table for this criteria type, quoted with brackets.
		/// </summary>
		public string TableFullName => "[dbo].[tConfig]";		
		
		/// <summary>
		/// Produces display text rather than SQL for execution: each entry becomes "[Key] = 'Value'
		/// AND " in the dictionary's enumeration order, then the trailing five characters " AND "
		/// are cut off.
		/// </summary>
		public override string ToString()
		{
			var strWhere = string.Empty;

			// An empty bag returns early; without this check Remove would be called with a
			// negative start index on an empty string and throw.
			if (_bag.Count == 0)
				return "No criterion was specified.";

			foreach (var item in _bag)
				strWhere += $"[{item.Key}] = '{item.Value}' AND ";

			// Example: { OfficeID: 7, ConfigQueuing: true } gives "[OfficeID] = '7' AND
			// [ConfigQueuing] = 'True' AND ", trimmed to "[OfficeID] = '7' AND [ConfigQueuing] =
			// 'True'".
			return strWhere.Remove(strWhere.Length - 5, 5);
		}

		/// <summary>
		/// Absent key returns default(T), e.g. 0, false, null; a present key is unboxed with a
		/// direct cast, so the stored object must be exactly T (or null for reference and nullable
		/// types).
		/// </summary>
		private T GetValue<T>(string name)
		{
			if (_bag.TryGetValue(name, out var outValue))
				return (T)outValue;
			return default(T);
		}
		
		/// <summary>
		/// Zero, the default, means no row limit.
		/// </summary>
		public int TopNRecords { get; set; }

		/// <summary>
		/// Any nonzero value is emitted with surrounding spaces so it can be spliced after SELECT,
		/// e.g. 25 gives " TOP 25 "; zero gives an empty string.
		/// </summary>
		public string GetTopNClause()
		{
			if (TopNRecords != 0)
				return $" TOP {TopNRecords} ";
			return "";
		}
		
		/// <summary>
		/// When non-null this text replaces the bag-based filter entirely; an empty string counts
		/// as set and suppresses all column filters.
		/// </summary>
		public string WhereClause { get; set; }
		public string OrderByClause { get; set; }
		/// <summary>
		/// Passed through unchanged, so it is null until OrderByClause is assigned.
		/// </summary>
		public string GetOrderByClause()
		{
			return OrderByClause;
		}

		/// <summary>
		/// Only a null WhereClause falls through to building the filter from StateBag, so column
		/// properties are ignored whenever WhereClause has been set.
		/// </summary>
		public string GetWhereClause()
		{
			if (WhereClause != null)
				return WhereClause;
			return ADOHelper.BuildWhereStatement(StateBag);
		}
    }
}
