/*
 * Represents one row of the dbo.tNewStatus table as a CSLA editable object keyed by
 * NewStatusPatsNumber, a key the caller supplies rather than the database. Static factories go
 * through DataPortal to the DataPortal_ methods, which build their SQL by hand. Fetch and delete
 * take a criteria whose WHERE clause and parameters come from ADOHelper, while insert and update
 * share AddFieldParameters for their column values. Map fills the private backing fields from a
 * reader and marks the object old, so the next Save becomes an update. A second copy of the key,
 * OriginalNewStatusPatsNumber, is what update and self-delete target; this lets the key itself be
 * edited, with update re-creating the row under the new number and removing the old one.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Rules.CommonRules;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Csla.Data;
using System.ComponentModel;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using Newtonsoft.Json;

namespace DPMS.Business.Personal
{
	/// <summary>
	/// Serializable so the data portal can move the object between client and server. Every
	/// persisted column appears in many places at once: a registered PropertyInfo, a backing field,
	/// a property, a Map line, a parameter in AddFieldParameters, the SELECT, INSERT and UPDATE
	/// strings, and the copy built in DataPortal_Update. Adding or renaming a column means changing
	/// all of them together.
	/// </summary>
	[Serializable]
	public class TNewStatus : BusinessBase<TNewStatus>, INewStatus, Interfaces.ICRUD
	{
		#region Business Methods

		/// <summary>
		/// A plain auto-property outside the CSLA field manager. It has no PropertyInfo and raises
		/// no change notification, and nothing in this class reads it, writes it to the table or
		/// copies it when the key changes.
		/// </summary>
		public int Tconfig { get; set; }

		/// <summary>
		/// Returns false, so AddBusinessRules goes on to register every rule below. Returning true
		/// would skip all of them and leave only what the base class adds.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			return false;
		}

		/// <summary>
		/// Empty, so this type adds no authorization rules of its own.
		/// </summary>
		protected static void AddObjectAuthorizationRules()
		{
		}

		/// <summary>
		/// CSLA calls this once per type rather than per instance, so the rules below apply to
		/// every TNewStatus. The base rules are added first in every case.
		/// </summary>
		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			if (AddBusinessValidationRules())
				return;

			// NewStatusAddedBy must be non-empty. A new object from NewTNewStatus starts with this
			// rule broken, because DataPortal_Create checks rules before any value is set, and it
			// stays invalid until a name is given.
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_newStatusAddedByProperty));
			// Length limits are in characters. For example, a 51-character NewStatusAddedBy breaks
			// this rule and makes the object invalid, and CSLA's Save refuses an invalid object.
			// NewStatusInsCo allows 255, DentalCleaning 15, Savings 12, and the name fields 50.
			BusinessRules.AddRule(new MaxLength(_newStatusAddedByProperty, 50));
			BusinessRules.AddRule(new MaxLength(_newStatusInsCoProperty, 255));
			BusinessRules.AddRule(new MaxLength(_newStatusDentalCleaningProperty, 15));
			BusinessRules.AddRule(new MaxLength(_newStatusSavingsProperty, 12));
			BusinessRules.AddRule(new MaxLength(_newStatusConfirm1ByProperty, 50));
			BusinessRules.AddRule(new MaxLength(_newStatusConfirm3ByProperty, 50));
			BusinessRules.AddRule(new MaxLength(_newStatusLastUserToChangeProperty, 50));
			BusinessRules.AddRule(new MaxLength(_newStatusParentNameProperty, 50));
		}

		#endregion //Business Methods

		#region Properties

		/// <summary>
		/// Each PropertyInfo gives CSLA the property's name and default value. PrivateField means
		/// the value lives in the matching backing field below rather than in the field manager, so
		/// every GetProperty and SetProperty call is passed that field. The string.Empty argument
		/// is the friendly name, and the explicit null arguments on some strings and dates make
		/// null their default.
		/// </summary>
		private static readonly PropertyInfo<int> _newStatusPatsNumberProperty = RegisterProperty<int>(p => p.NewStatusPatsNumber, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// Holds the key the row was last read or saved under. It is registered like the other
		/// properties, but Map, DataPortal_Insert and the end of DataPortal_Update write its
		/// backing field directly, outside SetProperty.
		/// </summary>
		private static readonly PropertyInfo<int> _originalNewStatusPatsNumberProperty = RegisterProperty<int>(p => p.OriginalNewStatusPatsNumber, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<DateTime> _newStatusDateAddedProperty = RegisterProperty<DateTime>(p => p.NewStatusDateAdded, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _newStatusAddedByProperty = RegisterProperty<string>(p => p.NewStatusAddedBy, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusInOfficeProperty = RegisterProperty<bool>(p => p.NewStatusInOffice, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusHaveInsProperty = RegisterProperty<bool>(p => p.NewStatusHaveIns, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _newStatusInsCoProperty = RegisterProperty<string>(p => p.NewStatusInsCo, string.Empty, (string)null, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusUnderstandInsProperty = RegisterProperty<bool>(p => p.NewStatusUnderstandIns, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _newStatusDentalCleaningProperty = RegisterProperty<string>(p => p.NewStatusDentalCleaning, string.Empty, (string)null, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _newStatusSavingsProperty = RegisterProperty<string>(p => p.NewStatusSavings, string.Empty, (string)null, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _newStatusNotesProperty = RegisterProperty<string>(p => p.NewStatusNotes, string.Empty, (string)null, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusCallHomeProperty = RegisterProperty<bool>(p => p.NewStatusCallHome, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusWant1RemindProperty = RegisterProperty<bool>(p => p.NewStatusWant1Remind, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// The three nullable date registrations default to null, which matches a NULL column after
		/// Map.
		/// </summary>
		private static readonly PropertyInfo<DateTime?> _newStatusConfirm1DateProperty = RegisterProperty<DateTime?>(p => p.NewStatusConfirm1Date, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusConfirm1RemindDateProperty = RegisterProperty<bool>(p => p.NewStatusConfirm1RemindDate, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusConfirm1RemindLengthProperty = RegisterProperty<bool>(p => p.NewStatusConfirm1RemindLength, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusConfirm1RemindParentPresentProperty = RegisterProperty<bool>(p => p.NewStatusConfirm1RemindParentPresent, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusConfirm1Remind15MinEarlyProperty = RegisterProperty<bool>(p => p.NewStatusConfirm1Remind15MinEarly, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusConfirm1RemindBringInsProperty = RegisterProperty<bool>(p => p.NewStatusConfirm1RemindBringIns, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusConfirm1DoneProperty = RegisterProperty<bool>(p => p.NewStatusConfirm1Done, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _newStatusConfirm1ByProperty = RegisterProperty<string>(p => p.NewStatusConfirm1By, string.Empty, (string)null, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<DateTime?> _newStatusConfirm3DateProperty = RegisterProperty<DateTime?>(p => p.NewStatusConfirm3Date, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusConfirm3RemindDateProperty = RegisterProperty<bool>(p => p.NewStatusConfirm3RemindDate, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusConfirm3RemindLengthProperty = RegisterProperty<bool>(p => p.NewStatusConfirm3RemindLength, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusConfirm3RemindParentPresentProperty = RegisterProperty<bool>(p => p.NewStatusConfirm3RemindParentPresent, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusConfirm3Remind15MinEarlyProperty = RegisterProperty<bool>(p => p.NewStatusConfirm3Remind15MinEarly, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusConfirm3RemindBringInsProperty = RegisterProperty<bool>(p => p.NewStatusConfirm3RemindBringIns, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusConfirm3DoneProperty = RegisterProperty<bool>(p => p.NewStatusConfirm3Done, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _newStatusConfirm3ByProperty = RegisterProperty<string>(p => p.NewStatusConfirm3By, string.Empty, (string)null, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusConfirmReceivedQuestionnaireProperty = RegisterProperty<bool>(p => p.NewStatusConfirmReceivedQuestionnaire, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusBookletMailedProperty = RegisterProperty<bool>(p => p.NewStatusBookletMailed, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _newStatusLastUserToChangeProperty = RegisterProperty<string>(p => p.NewStatusLastUserToChange, string.Empty, (string)null, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _newStatusParentNameProperty = RegisterProperty<string>(p => p.NewStatusParentName, string.Empty, (string)null, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<DateTime?> _newStatusCleaningDateProperty = RegisterProperty<DateTime?>(p => p.NewStatusCleaningDate, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _newStatusRecallProperty = RegisterProperty<bool>(p => p.NewStatusRecall, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _pedoRcvdFormsProperty = RegisterProperty<bool>(p => p.PedoRcvdForms, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _pedoBringFormsProperty = RegisterProperty<bool>(p => p.PedoBringForms, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _pedoWhereProperty = RegisterProperty<bool>(p => p.PedoWhere, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _pedoOtherProperty = RegisterProperty<bool>(p => p.PedoOther, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Each backing field starts at its PropertyInfo default. Map overwrites every one of these
		/// fields when a row is read.
		/// </summary>
		private int _newStatusPatsNumber = _newStatusPatsNumberProperty.DefaultValue;
		private int _originalNewStatusPatsNumber = _originalNewStatusPatsNumberProperty.DefaultValue;
		private DateTime _newStatusDateAdded = _newStatusDateAddedProperty.DefaultValue;
		private string _newStatusAddedBy = _newStatusAddedByProperty.DefaultValue;
		private bool _newStatusInOffice = _newStatusInOfficeProperty.DefaultValue;
		private bool _newStatusHaveIns = _newStatusHaveInsProperty.DefaultValue;
		private string _newStatusInsCo = _newStatusInsCoProperty.DefaultValue;
		private bool _newStatusUnderstandIns = _newStatusUnderstandInsProperty.DefaultValue;
		private string _newStatusDentalCleaning = _newStatusDentalCleaningProperty.DefaultValue;
		private string _newStatusSavings = _newStatusSavingsProperty.DefaultValue;
		private string _newStatusNotes = _newStatusNotesProperty.DefaultValue;
		private bool _newStatusCallHome = _newStatusCallHomeProperty.DefaultValue;
		private bool _newStatusWant1Remind = _newStatusWant1RemindProperty.DefaultValue;
		private DateTime? _newStatusConfirm1Date = _newStatusConfirm1DateProperty.DefaultValue;
		private bool _newStatusConfirm1RemindDate = _newStatusConfirm1RemindDateProperty.DefaultValue;
		private bool _newStatusConfirm1RemindLength = _newStatusConfirm1RemindLengthProperty.DefaultValue;
		private bool _newStatusConfirm1RemindParentPresent = _newStatusConfirm1RemindParentPresentProperty.DefaultValue;
		private bool _newStatusConfirm1Remind15MinEarly = _newStatusConfirm1Remind15MinEarlyProperty.DefaultValue;
		private bool _newStatusConfirm1RemindBringIns = _newStatusConfirm1RemindBringInsProperty.DefaultValue;
		private bool _newStatusConfirm1Done = _newStatusConfirm1DoneProperty.DefaultValue;
		private string _newStatusConfirm1By = _newStatusConfirm1ByProperty.DefaultValue;
		private DateTime? _newStatusConfirm3Date = _newStatusConfirm3DateProperty.DefaultValue;
		private bool _newStatusConfirm3RemindDate = _newStatusConfirm3RemindDateProperty.DefaultValue;
		private bool _newStatusConfirm3RemindLength = _newStatusConfirm3RemindLengthProperty.DefaultValue;
		private bool _newStatusConfirm3RemindParentPresent = _newStatusConfirm3RemindParentPresentProperty.DefaultValue;
		private bool _newStatusConfirm3Remind15MinEarly = _newStatusConfirm3Remind15MinEarlyProperty.DefaultValue;
		private bool _newStatusConfirm3RemindBringIns = _newStatusConfirm3RemindBringInsProperty.DefaultValue;
		private bool _newStatusConfirm3Done = _newStatusConfirm3DoneProperty.DefaultValue;
		private string _newStatusConfirm3By = _newStatusConfirm3ByProperty.DefaultValue;
		private bool _newStatusConfirmReceivedQuestionnaire = _newStatusConfirmReceivedQuestionnaireProperty.DefaultValue;
		private bool _newStatusBookletMailed = _newStatusBookletMailedProperty.DefaultValue;
		private string _newStatusLastUserToChange = _newStatusLastUserToChangeProperty.DefaultValue;
		private string _newStatusParentName = _newStatusParentNameProperty.DefaultValue;
		private DateTime? _newStatusCleaningDate = _newStatusCleaningDateProperty.DefaultValue;
		private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
		private bool _newStatusRecall = _newStatusRecallProperty.DefaultValue;
		private bool _pedoRcvdForms = _pedoRcvdFormsProperty.DefaultValue;
		private bool _pedoBringForms = _pedoBringFormsProperty.DefaultValue;
		private bool _pedoWhere = _pedoWhereProperty.DefaultValue;
		private bool _pedoOther = _pedoOtherProperty.DefaultValue;
		private int _officeID = _officeIDProperty.DefaultValue;

		/// <summary>
		/// DataObjectField(true, false) marks this as the primary key and not an identity. The
		/// number is therefore supplied by the caller and written by the INSERT, not generated by
		/// the database. Changing it on a fetched object turns the next update into insert-new,
		/// delete-old.
		/// </summary>
		[DataObjectField(true, false)]
		public int NewStatusPatsNumber
		{
			get { return GetProperty(_newStatusPatsNumberProperty, _newStatusPatsNumber); }
			set { SetProperty(_newStatusPatsNumberProperty, ref _newStatusPatsNumber, value); }
		}

		/// <summary>
		/// Internal, so only this assembly can set it. DataPortal_Update compares it with
		/// NewStatusPatsNumber to detect a key change, and both the UPDATE and DeleteSelf use it to
		/// find the stored row.
		/// </summary>
		internal int OriginalNewStatusPatsNumber
		{
			get { return GetProperty(_originalNewStatusPatsNumberProperty, _originalNewStatusPatsNumber); }
			set { SetProperty(_originalNewStatusPatsNumberProperty, ref _originalNewStatusPatsNumber, value); }
		}

		/// <summary>
		/// OnInserting overwrites this with the universal time of the insert, so a value set before
		/// the first save is not kept.
		/// </summary>
		public DateTime NewStatusDateAdded
		{
			get { return GetProperty(_newStatusDateAddedProperty, _newStatusDateAdded); }
			set { SetProperty(_newStatusDateAddedProperty, ref _newStatusDateAdded, value); }
		}

		/// <summary>
		/// Required and at most 50 characters, as set in AddBusinessRules.
		/// </summary>
		public string NewStatusAddedBy
		{
			get { return GetProperty(_newStatusAddedByProperty, _newStatusAddedBy); }
			set { SetProperty(_newStatusAddedByProperty, ref _newStatusAddedBy, value); }
		}

		public bool NewStatusInOffice
		{
			get { return GetProperty(_newStatusInOfficeProperty, _newStatusInOffice); }
			set { SetProperty(_newStatusInOfficeProperty, ref _newStatusInOffice, value); }
		}

		public bool NewStatusHaveIns
		{
			get { return GetProperty(_newStatusHaveInsProperty, _newStatusHaveIns); }
			set { SetProperty(_newStatusHaveInsProperty, ref _newStatusHaveIns, value); }
		}

		public string NewStatusInsCo
		{
			get { return GetProperty(_newStatusInsCoProperty, _newStatusInsCo); }
			set { SetProperty(_newStatusInsCoProperty, ref _newStatusInsCo, value); }
		}

		public bool NewStatusUnderstandIns
		{
			get { return GetProperty(_newStatusUnderstandInsProperty, _newStatusUnderstandIns); }
			set { SetProperty(_newStatusUnderstandInsProperty, ref _newStatusUnderstandIns, value); }
		}

		public string NewStatusDentalCleaning
		{
			get { return GetProperty(_newStatusDentalCleaningProperty, _newStatusDentalCleaning); }
			set { SetProperty(_newStatusDentalCleaningProperty, ref _newStatusDentalCleaning, value); }
		}

		public string NewStatusSavings
		{
			get { return GetProperty(_newStatusSavingsProperty, _newStatusSavings); }
			set { SetProperty(_newStatusSavingsProperty, ref _newStatusSavings, value); }
		}

		public string NewStatusNotes
		{
			get { return GetProperty(_newStatusNotesProperty, _newStatusNotes); }
			set { SetProperty(_newStatusNotesProperty, ref _newStatusNotes, value); }
		}

		public bool NewStatusCallHome
		{
			get { return GetProperty(_newStatusCallHomeProperty, _newStatusCallHome); }
			set { SetProperty(_newStatusCallHomeProperty, ref _newStatusCallHome, value); }
		}

		public bool NewStatusWant1Remind
		{
			get { return GetProperty(_newStatusWant1RemindProperty, _newStatusWant1Remind); }
			set { SetProperty(_newStatusWant1RemindProperty, ref _newStatusWant1Remind, value); }
		}

		/// <summary>
		/// Null when the column is NULL. Map tests IsDBNull before reading, and AddFieldParameters
		/// passes the value through ADOHelper.NullCheck.
		/// </summary>
		public DateTime? NewStatusConfirm1Date
		{
			get { return GetProperty(_newStatusConfirm1DateProperty, _newStatusConfirm1Date); }
			set { SetProperty(_newStatusConfirm1DateProperty, ref _newStatusConfirm1Date, value); }
		}

		public bool NewStatusConfirm1RemindDate
		{
			get { return GetProperty(_newStatusConfirm1RemindDateProperty, _newStatusConfirm1RemindDate); }
			set { SetProperty(_newStatusConfirm1RemindDateProperty, ref _newStatusConfirm1RemindDate, value); }
		}

		public bool NewStatusConfirm1RemindLength
		{
			get { return GetProperty(_newStatusConfirm1RemindLengthProperty, _newStatusConfirm1RemindLength); }
			set { SetProperty(_newStatusConfirm1RemindLengthProperty, ref _newStatusConfirm1RemindLength, value); }
		}

		public bool NewStatusConfirm1RemindParentPresent
		{
			get { return GetProperty(_newStatusConfirm1RemindParentPresentProperty, _newStatusConfirm1RemindParentPresent); }
			set { SetProperty(_newStatusConfirm1RemindParentPresentProperty, ref _newStatusConfirm1RemindParentPresent, value); }
		}

		public bool NewStatusConfirm1Remind15MinEarly
		{
			get { return GetProperty(_newStatusConfirm1Remind15MinEarlyProperty, _newStatusConfirm1Remind15MinEarly); }
			set { SetProperty(_newStatusConfirm1Remind15MinEarlyProperty, ref _newStatusConfirm1Remind15MinEarly, value); }
		}

		public bool NewStatusConfirm1RemindBringIns
		{
			get { return GetProperty(_newStatusConfirm1RemindBringInsProperty, _newStatusConfirm1RemindBringIns); }
			set { SetProperty(_newStatusConfirm1RemindBringInsProperty, ref _newStatusConfirm1RemindBringIns, value); }
		}

		public bool NewStatusConfirm1Done
		{
			get { return GetProperty(_newStatusConfirm1DoneProperty, _newStatusConfirm1Done); }
			set { SetProperty(_newStatusConfirm1DoneProperty, ref _newStatusConfirm1Done, value); }
		}

		public string NewStatusConfirm1By
		{
			get { return GetProperty(_newStatusConfirm1ByProperty, _newStatusConfirm1By); }
			set { SetProperty(_newStatusConfirm1ByProperty, ref _newStatusConfirm1By, value); }
		}

		/// <summary>
		/// Read and written the same way as NewStatusConfirm1Date.
		/// </summary>
		public DateTime? NewStatusConfirm3Date
		{
			get { return GetProperty(_newStatusConfirm3DateProperty, _newStatusConfirm3Date); }
			set { SetProperty(_newStatusConfirm3DateProperty, ref _newStatusConfirm3Date, value); }
		}

		public bool NewStatusConfirm3RemindDate
		{
			get { return GetProperty(_newStatusConfirm3RemindDateProperty, _newStatusConfirm3RemindDate); }
			set { SetProperty(_newStatusConfirm3RemindDateProperty, ref _newStatusConfirm3RemindDate, value); }
		}

		public bool NewStatusConfirm3RemindLength
		{
			get { return GetProperty(_newStatusConfirm3RemindLengthProperty, _newStatusConfirm3RemindLength); }
			set { SetProperty(_newStatusConfirm3RemindLengthProperty, ref _newStatusConfirm3RemindLength, value); }
		}

		public bool NewStatusConfirm3RemindParentPresent
		{
			get { return GetProperty(_newStatusConfirm3RemindParentPresentProperty, _newStatusConfirm3RemindParentPresent); }
			set { SetProperty(_newStatusConfirm3RemindParentPresentProperty, ref _newStatusConfirm3RemindParentPresent, value); }
		}

		public bool NewStatusConfirm3Remind15MinEarly
		{
			get { return GetProperty(_newStatusConfirm3Remind15MinEarlyProperty, _newStatusConfirm3Remind15MinEarly); }
			set { SetProperty(_newStatusConfirm3Remind15MinEarlyProperty, ref _newStatusConfirm3Remind15MinEarly, value); }
		}

		public bool NewStatusConfirm3RemindBringIns
		{
			get { return GetProperty(_newStatusConfirm3RemindBringInsProperty, _newStatusConfirm3RemindBringIns); }
			set { SetProperty(_newStatusConfirm3RemindBringInsProperty, ref _newStatusConfirm3RemindBringIns, value); }
		}

		public bool NewStatusConfirm3Done
		{
			get { return GetProperty(_newStatusConfirm3DoneProperty, _newStatusConfirm3Done); }
			set { SetProperty(_newStatusConfirm3DoneProperty, ref _newStatusConfirm3Done, value); }
		}

		public string NewStatusConfirm3By
		{
			get { return GetProperty(_newStatusConfirm3ByProperty, _newStatusConfirm3By); }
			set { SetProperty(_newStatusConfirm3ByProperty, ref _newStatusConfirm3By, value); }
		}

		public bool NewStatusConfirmReceivedQuestionnaire
		{
			get { return GetProperty(_newStatusConfirmReceivedQuestionnaireProperty, _newStatusConfirmReceivedQuestionnaire); }
			set { SetProperty(_newStatusConfirmReceivedQuestionnaireProperty, ref _newStatusConfirmReceivedQuestionnaire, value); }
		}

		public bool NewStatusBookletMailed
		{
			get { return GetProperty(_newStatusBookletMailedProperty, _newStatusBookletMailed); }
			set { SetProperty(_newStatusBookletMailedProperty, ref _newStatusBookletMailed, value); }
		}

		public string NewStatusLastUserToChange
		{
			get { return GetProperty(_newStatusLastUserToChangeProperty, _newStatusLastUserToChange); }
			set { SetProperty(_newStatusLastUserToChangeProperty, ref _newStatusLastUserToChange, value); }
		}

		public string NewStatusParentName
		{
			get { return GetProperty(_newStatusParentNameProperty, _newStatusParentName); }
			set { SetProperty(_newStatusParentNameProperty, ref _newStatusParentName, value); }
		}

		/// <summary>
		/// Nullable like the confirm dates. When the key changes, DataPortal_Update copies it to
		/// the new row only if it has a value.
		/// </summary>
		public DateTime? NewStatusCleaningDate
		{
			get { return GetProperty(_newStatusCleaningDateProperty, _newStatusCleaningDate); }
			set { SetProperty(_newStatusCleaningDateProperty, ref _newStatusCleaningDate, value); }
		}

		/// <summary>
		/// OnInserting and OnUpdating set this to DateTimer.Now, so each save overwrites whatever a
		/// caller put here. Unlike NewStatusDateAdded, it is not converted to universal time.
		/// </summary>
		public DateTime Dtmodfd
		{
			get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
			set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
		}

		public bool NewStatusRecall
		{
			get { return GetProperty(_newStatusRecallProperty, _newStatusRecall); }
			set { SetProperty(_newStatusRecallProperty, ref _newStatusRecall, value); }
		}

		public bool PedoRcvdForms
		{
			get { return GetProperty(_pedoRcvdFormsProperty, _pedoRcvdForms); }
			set { SetProperty(_pedoRcvdFormsProperty, ref _pedoRcvdForms, value); }
		}

		public bool PedoBringForms
		{
			get { return GetProperty(_pedoBringFormsProperty, _pedoBringForms); }
			set { SetProperty(_pedoBringFormsProperty, ref _pedoBringForms, value); }
		}

		public bool PedoWhere
		{
			get { return GetProperty(_pedoWhereProperty, _pedoWhere); }
			set { SetProperty(_pedoWhereProperty, ref _pedoWhere, value); }
		}

		public bool PedoOther
		{
			get { return GetProperty(_pedoOtherProperty, _pedoOther); }
			set { SetProperty(_pedoOtherProperty, ref _pedoOther, value); }
		}

		/// <summary>
		/// OnInserting replaces this with TConfig.Current.OfficeId on every insert. Updates keep
		/// whatever value the object holds.
		/// </summary>
		public int OfficeID
		{
			get { return GetProperty(_officeIDProperty, _officeID); }
			set { SetProperty(_officeIDProperty, ref _officeID, value); }
		}

		#endregion //Properties

		#region Constructors

		/// <summary>
		/// Used by the data portal when it creates or fetches an object, and by DataPortal_Update
		/// to build the copy saved under a new key.
		/// </summary>
		private TNewStatus()
		{
		}

		/// <summary>
		/// Sets only the current key, assigning the field directly inside BypassPropertyChecks so
		/// no rule or change notification runs. The original key keeps its default until an insert
		/// or Map sets it.
		/// </summary>
		internal TNewStatus(int newStatusPatsNumber)
		{
			using (BypassPropertyChecks)
			{
				_newStatusPatsNumber = newStatusPatsNumber;
			}
		}

		/// <summary>
		/// Builds an already-persisted object from the reader's current row. Map marks it old, so
		/// saving it later runs an update, not an insert.
		/// </summary>
		internal TNewStatus(SafeDataReader reader)
		{
			Map(reader);
		}

		#endregion //Constructors

		#region Factory Methods

		/// <summary>
		/// Goes through DataPortal.Create, which ends in the local DataPortal_Create and returns an
		/// object with its rules already checked.
		/// </summary>
		public static TNewStatus NewTNewStatus()
		{
			return DataPortal.Create<TNewStatus>();
		}

		/// <summary>
		/// Loads the row whose key equals the number. When no row matches, DataPortal_Fetch throws
		/// a plain Exception that names the criteria.
		/// </summary>
		public static TNewStatus GetByNewStatusPatsNumber(int newStatusPatsNumber)
		{
			return DataPortal.Fetch<TNewStatus>(new TNewStatusCriteria { NewStatusPatsNumber = newStatusPatsNumber });
		}

		/// <summary>
		/// Deletes by key without loading the object first. A missing row surfaces as the
		/// DBConcurrencyException thrown by DataPortal_Delete.
		/// </summary>
		public static void DeleteTNewStatus(int newStatusPatsNumber)
		{
			DataPortal.Delete<TNewStatus>(new TNewStatusCriteria { NewStatusPatsNumber = newStatusPatsNumber });
		}

		/// <summary>
		/// CSLA's Save returns the saved object, which may be a different instance from this one.
		/// Callers should continue with the returned ICRUD, not with this object.
		/// </summary>
		public Interfaces.ICRUD SaveForRecordSetSupport()
		{
			return Save();
		}

		/// <summary>
		/// DataPortal_Insert calls this first. It stamps the insert time in universal time, the
		/// modified time in local time, and the office from TConfig.Current. Neither this hook nor
		/// OnUpdating sets cancel, so the check after each call never stops a save.
		/// </summary>
		private void OnInserting(ref bool cancel)
		{
			NewStatusDateAdded = DateTimer.Now.ToUniversalTime();
			Dtmodfd = DateTimer.Now;
			OfficeID = TConfig.Current.OfficeId;
		}

		/// <summary>
		/// DataPortal_Update calls this first, before any key-change handling. The Dtmodfd it
		/// stamps is therefore also carried into the copy made for a new key.
		/// </summary>
		private void OnUpdating(ref bool cancel)
		{
			Dtmodfd = DateTimer.Now;
		}

		#endregion //Factory Methods

		#region Data Access

		/// <summary>
		/// RunLocal keeps creation on the client. The method touches no database and only runs the
		/// rules, so a fresh object's broken rules, such as the required AddedBy, are visible at
		/// once.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			BusinessRules.CheckRules();
		}

		/// <summary>
		/// Builds the WHERE clause and its parameters from the criteria's StateBag, so the filter
		/// uses only the values the criteria holds. Only the first row read is mapped; any further
		/// matches are ignored.
		/// </summary>
		protected void DataPortal_Fetch(TNewStatusCriteria criteria)
		{
			// The column list must contain every name Map reads, because SafeDataReader looks each
			// column up by name.
			string commandText = string.Format("SELECT [NewStatusPatsNumber], [NewStatusDateAdded], [NewStatusAddedBy], [NewStatusInOffice], [NewStatusHaveIns], [NewStatusInsCo], [NewStatusUnderstandIns], [NewStatusDentalCleaning], [NewStatusSavings], [NewStatusNotes], [NewStatusCallHome], [NewStatusWant1Remind], [NewStatusConfirm1Date], [NewStatusConfirm1RemindDate], [NewStatusConfirm1RemindLength], [NewStatusConfirm1RemindParentPresent], [NewStatusConfirm1Remind15MinEarly], [NewStatusConfirm1RemindBringIns], [NewStatusConfirm1Done], [NewStatusConfirm1By], [NewStatusConfirm3Date], [NewStatusConfirm3RemindDate], [NewStatusConfirm3RemindLength], [NewStatusConfirm3RemindParentPresent], [NewStatusConfirm3Remind15MinEarly], [NewStatusConfirm3RemindBringIns], [NewStatusConfirm3Done], [NewStatusConfirm3By], [NewStatusConfirmReceivedQuestionnaire], [NewStatusBookletMailed], [NewStatusLastUserToChange], [NewStatusParentName], [NewStatusCleaningDate], [dtmodfd], [NewStatusRecall], [PedoRcvdForms], [PedoBringForms], [PedoWhere], [PedoOther], [OfficeID] FROM [dbo].[tNewStatus] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (SqlCommand command = new SqlCommand(commandText, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
					{
						// With no row there is nothing to map, so the method throws instead of
						// leaving a default object behind. The message embeds the criteria's
						// string form.
						if (reader.Read())
						{
							Map(reader);
							return;
						}
						throw new Exception(string.Format("The record was not found in 'tNewStatus' using the following criteria: {0}.", criteria));
					}
				}
			}
		}

		/// <summary>
		/// Runs inside a TransactionScope. When reached through the copy's Save in
		/// DataPortal_Update, it joins that method's ambient scope instead of starting its own.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			bool cancel = false;
			OnInserting(ref cancel);
			if (cancel)
				return;

			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (SqlCommand command = new SqlCommand("INSERT INTO [dbo].[tNewStatus] ([NewStatusPatsNumber], [NewStatusDateAdded], [NewStatusAddedBy], [NewStatusInOffice], [NewStatusHaveIns], [NewStatusInsCo], [NewStatusUnderstandIns], [NewStatusDentalCleaning], [NewStatusSavings], [NewStatusNotes], [NewStatusCallHome], [NewStatusWant1Remind], [NewStatusConfirm1Date], [NewStatusConfirm1RemindDate], [NewStatusConfirm1RemindLength], [NewStatusConfirm1RemindParentPresent], [NewStatusConfirm1Remind15MinEarly], [NewStatusConfirm1RemindBringIns], [NewStatusConfirm1Done], [NewStatusConfirm1By], [NewStatusConfirm3Date], [NewStatusConfirm3RemindDate], [NewStatusConfirm3RemindLength], [NewStatusConfirm3RemindParentPresent], [NewStatusConfirm3Remind15MinEarly], [NewStatusConfirm3RemindBringIns], [NewStatusConfirm3Done], [NewStatusConfirm3By], [NewStatusConfirmReceivedQuestionnaire], [NewStatusBookletMailed], [NewStatusLastUserToChange], [NewStatusParentName], [NewStatusCleaningDate], [dtmodfd], [NewStatusRecall], [PedoRcvdForms], [PedoBringForms], [PedoWhere], [PedoOther], [OfficeID]) VALUES (@NewStatusPatsNumber, @NewStatusDateAdded, @NewStatusAddedBy, @NewStatusInOffice, @NewStatusHaveIns, @NewStatusInsCo, @NewStatusUnderstandIns, @NewStatusDentalCleaning, @NewStatusSavings, @NewStatusNotes, @NewStatusCallHome, @NewStatusWant1Remind, @NewStatusConfirm1Date, @NewStatusConfirm1RemindDate, @NewStatusConfirm1RemindLength, @NewStatusConfirm1RemindParentPresent, @NewStatusConfirm1Remind15MinEarly, @NewStatusConfirm1RemindBringIns, @NewStatusConfirm1Done, @NewStatusConfirm1By, @NewStatusConfirm3Date, @NewStatusConfirm3RemindDate, @NewStatusConfirm3RemindLength, @NewStatusConfirm3RemindParentPresent, @NewStatusConfirm3Remind15MinEarly, @NewStatusConfirm3RemindBringIns, @NewStatusConfirm3Done, @NewStatusConfirm3By, @NewStatusConfirmReceivedQuestionnaire, @NewStatusBookletMailed, @NewStatusLastUserToChange, @NewStatusParentName, @NewStatusCleaningDate, @dtmodfd, @NewStatusRecall, @PedoRcvdForms, @PedoBringForms, @PedoWhere, @PedoOther, @OfficeID)", connection))
				{
					// Values are bound by name, so the order of parameters need not match the
					// column list.
					AddFieldParameters(command);

					// A successful single-row INSERT affects one row. A count of zero is treated
					// as failure and raises DBConcurrencyException.
					if (command.ExecuteNonQuery() == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

					// From here the stored key equals the current one, so a later save of this
					// object updates the row and does not see a key change.
					_originalNewStatusPatsNumber = NewStatusPatsNumber;
				}
			}
		}

		/// <summary>
		/// There are two paths. If the key is unchanged, only the UPDATE at the end runs. If it
		/// changed, the row is first copied under the new key and the old one is deleted, and then
		/// the UPDATE writes over the copy. Example: a row fetched as 100 and edited to 200 has
		/// Original 100; the copy is inserted as 200, row 100 is deleted, Original becomes 200, and
		/// the UPDATE's WHERE then finds row 200.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			bool cancel = false;
			OnUpdating(ref cancel);
			if (cancel)
				return;

			if (OriginalNewStatusPatsNumber != NewStatusPatsNumber)
			{
				// The copy is a brand-new object, so its Save goes through DataPortal_Insert and
				// that method's OnInserting stamps. The nullable dates are left out of the
				// initializer and set below.
				TNewStatus item = new TNewStatus
				{
					NewStatusPatsNumber = NewStatusPatsNumber,
					NewStatusDateAdded = NewStatusDateAdded,
					NewStatusAddedBy = NewStatusAddedBy,
					NewStatusInOffice = NewStatusInOffice,
					NewStatusHaveIns = NewStatusHaveIns,
					NewStatusInsCo = NewStatusInsCo,
					NewStatusUnderstandIns = NewStatusUnderstandIns,
					NewStatusDentalCleaning = NewStatusDentalCleaning,
					NewStatusSavings = NewStatusSavings,
					NewStatusNotes = NewStatusNotes,
					NewStatusCallHome = NewStatusCallHome,
					NewStatusWant1Remind = NewStatusWant1Remind,
					NewStatusConfirm1RemindDate = NewStatusConfirm1RemindDate,
					NewStatusConfirm1RemindLength = NewStatusConfirm1RemindLength,
					NewStatusConfirm1RemindParentPresent = NewStatusConfirm1RemindParentPresent,
					NewStatusConfirm1Remind15MinEarly = NewStatusConfirm1Remind15MinEarly,
					NewStatusConfirm1RemindBringIns = NewStatusConfirm1RemindBringIns,
					NewStatusConfirm1Done = NewStatusConfirm1Done,
					NewStatusConfirm1By = NewStatusConfirm1By,
					NewStatusConfirm3RemindDate = NewStatusConfirm3RemindDate,
					NewStatusConfirm3RemindLength = NewStatusConfirm3RemindLength,
					NewStatusConfirm3RemindParentPresent = NewStatusConfirm3RemindParentPresent,
					NewStatusConfirm3Remind15MinEarly = NewStatusConfirm3Remind15MinEarly,
					NewStatusConfirm3RemindBringIns = NewStatusConfirm3RemindBringIns,
					NewStatusConfirm3Done = NewStatusConfirm3Done,
					NewStatusConfirm3By = NewStatusConfirm3By,
					NewStatusConfirmReceivedQuestionnaire = NewStatusConfirmReceivedQuestionnaire,
					NewStatusBookletMailed = NewStatusBookletMailed,
					NewStatusLastUserToChange = NewStatusLastUserToChange,
					NewStatusParentName = NewStatusParentName,
					Dtmodfd = Dtmodfd,
					NewStatusRecall = NewStatusRecall,
					PedoRcvdForms = PedoRcvdForms,
					PedoBringForms = PedoBringForms,
					PedoWhere = PedoWhere,
					PedoOther = PedoOther,
					OfficeID = OfficeID
				};
				// Copied only when set. Otherwise the copy keeps its null default, which gives the
				// same result.
				if (NewStatusConfirm1Date.HasValue)
					item.NewStatusConfirm1Date = NewStatusConfirm1Date.Value;
				if (NewStatusConfirm3Date.HasValue)
					item.NewStatusConfirm3Date = NewStatusConfirm3Date.Value;
				if (NewStatusCleaningDate.HasValue)
					item.NewStatusCleaningDate = NewStatusCleaningDate.Value;

				// Save returns the saved instance, which replaces the local reference. The copy's
				// values are not read again after this point.
				item = item.Save();

				using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
				{
					connection.Open();
					// Runs the field manager's child updates on a new connection, before the old
					// row is deleted.
					FieldManager.UpdateChildren(this, connection);
				}

				// The old row is removed next, keyed by the number it had before the edit. If no
				// row matches, DataPortal_Delete throws DBConcurrencyException and the transaction
				// rolls back, so the insert rolls back with it.
				TNewStatusCriteria criteria = new TNewStatusCriteria { NewStatusPatsNumber = OriginalNewStatusPatsNumber };
				DataPortal_Delete(criteria);

				// Set through the property, so SetProperty runs. From here the UPDATE's
				// @OriginalNewStatusPatsNumber carries the new number.
				OriginalNewStatusPatsNumber = NewStatusPatsNumber;
				// The plain UPDATE below then writes this object's values over the new row, so the
				// DateAdded and OfficeID stamped by the insert are replaced with the kept ones.
			}

			// Each step opens its own SqlConnection. Under the method's TransactionScope, each
			// connection takes part in the same ambient transaction.
			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				// The SET list includes the key itself, while the WHERE uses the original key;
				// after a key change, both hold the new number. A count of zero from
				// ExecuteNonQuery is treated as no row holding the original key.
				using (SqlCommand command = new SqlCommand("UPDATE [dbo].[tNewStatus]  SET [NewStatusPatsNumber] = @NewStatusPatsNumber, [NewStatusDateAdded] = @NewStatusDateAdded, [NewStatusAddedBy] = @NewStatusAddedBy, [NewStatusInOffice] = @NewStatusInOffice, [NewStatusHaveIns] = @NewStatusHaveIns, [NewStatusInsCo] = @NewStatusInsCo, [NewStatusUnderstandIns] = @NewStatusUnderstandIns, [NewStatusDentalCleaning] = @NewStatusDentalCleaning, [NewStatusSavings] = @NewStatusSavings, [NewStatusNotes] = @NewStatusNotes, [NewStatusCallHome] = @NewStatusCallHome, [NewStatusWant1Remind] = @NewStatusWant1Remind, [NewStatusConfirm1Date] = @NewStatusConfirm1Date, [NewStatusConfirm1RemindDate] = @NewStatusConfirm1RemindDate, [NewStatusConfirm1RemindLength] = @NewStatusConfirm1RemindLength, [NewStatusConfirm1RemindParentPresent] = @NewStatusConfirm1RemindParentPresent, [NewStatusConfirm1Remind15MinEarly] = @NewStatusConfirm1Remind15MinEarly, [NewStatusConfirm1RemindBringIns] = @NewStatusConfirm1RemindBringIns, [NewStatusConfirm1Done] = @NewStatusConfirm1Done, [NewStatusConfirm1By] = @NewStatusConfirm1By, [NewStatusConfirm3Date] = @NewStatusConfirm3Date, [NewStatusConfirm3RemindDate] = @NewStatusConfirm3RemindDate, [NewStatusConfirm3RemindLength] = @NewStatusConfirm3RemindLength, [NewStatusConfirm3RemindParentPresent] = @NewStatusConfirm3RemindParentPresent, [NewStatusConfirm3Remind15MinEarly] = @NewStatusConfirm3Remind15MinEarly, [NewStatusConfirm3RemindBringIns] = @NewStatusConfirm3RemindBringIns, [NewStatusConfirm3Done] = @NewStatusConfirm3Done, [NewStatusConfirm3By] = @NewStatusConfirm3By, [NewStatusConfirmReceivedQuestionnaire] = @NewStatusConfirmReceivedQuestionnaire, [NewStatusBookletMailed] = @NewStatusBookletMailed, [NewStatusLastUserToChange] = @NewStatusLastUserToChange, [NewStatusParentName] = @NewStatusParentName, [NewStatusCleaningDate] = @NewStatusCleaningDate, [dtmodfd] = @dtmodfd, [NewStatusRecall] = @NewStatusRecall, [PedoRcvdForms] = @PedoRcvdForms, [PedoBringForms] = @PedoBringForms, [PedoWhere] = @PedoWhere, [PedoOther] = @PedoOther, [OfficeID] = @OfficeID WHERE [NewStatusPatsNumber] = @OriginalNewStatusPatsNumber; SELECT [NewStatusPatsNumber] FROM [dbo].[tNewStatus] WHERE [NewStatusPatsNumber] = @OriginalNewStatusPatsNumber", connection))
				{
					// Added separately because AddFieldParameters supplies only the column values,
					// not the key for the WHERE clause.
					command.Parameters.AddWithValue("@OriginalNewStatusPatsNumber", OriginalNewStatusPatsNumber);
					AddFieldParameters(command);

					if (command.ExecuteNonQuery() == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

					// Written to the field directly, unlike the property set in the key-change
					// branch, so no rule or notification runs.
					_originalNewStatusPatsNumber = NewStatusPatsNumber;
				}
			}
		}

		/// <summary>
		/// Shared by insert and update, so every placeholder in both SQL strings must have a
		/// parameter here under the same name. Nullable strings and dates go through
		/// ADOHelper.NullCheck; booleans, ints and non-nullable dates are passed as they are.
		/// </summary>
		private void AddFieldParameters(SqlCommand command)
		{
			command.Parameters.AddWithValue("@NewStatusPatsNumber", NewStatusPatsNumber);
			command.Parameters.AddWithValue("@NewStatusDateAdded", NewStatusDateAdded);
			command.Parameters.AddWithValue("@NewStatusAddedBy", NewStatusAddedBy);
			command.Parameters.AddWithValue("@NewStatusInOffice", NewStatusInOffice);
			command.Parameters.AddWithValue("@NewStatusHaveIns", NewStatusHaveIns);
			command.Parameters.AddWithValue("@NewStatusInsCo", ADOHelper.NullCheck(NewStatusInsCo));
			command.Parameters.AddWithValue("@NewStatusUnderstandIns", NewStatusUnderstandIns);
			command.Parameters.AddWithValue("@NewStatusDentalCleaning", ADOHelper.NullCheck(NewStatusDentalCleaning));
			command.Parameters.AddWithValue("@NewStatusSavings", ADOHelper.NullCheck(NewStatusSavings));
			command.Parameters.AddWithValue("@NewStatusNotes", ADOHelper.NullCheck(NewStatusNotes));
			command.Parameters.AddWithValue("@NewStatusCallHome", NewStatusCallHome);
			command.Parameters.AddWithValue("@NewStatusWant1Remind", NewStatusWant1Remind);
			command.Parameters.AddWithValue("@NewStatusConfirm1Date", ADOHelper.NullCheck(NewStatusConfirm1Date));
			command.Parameters.AddWithValue("@NewStatusConfirm1RemindDate", NewStatusConfirm1RemindDate);
			command.Parameters.AddWithValue("@NewStatusConfirm1RemindLength", NewStatusConfirm1RemindLength);
			command.Parameters.AddWithValue("@NewStatusConfirm1RemindParentPresent", NewStatusConfirm1RemindParentPresent);
			command.Parameters.AddWithValue("@NewStatusConfirm1Remind15MinEarly", NewStatusConfirm1Remind15MinEarly);
			command.Parameters.AddWithValue("@NewStatusConfirm1RemindBringIns", NewStatusConfirm1RemindBringIns);
			command.Parameters.AddWithValue("@NewStatusConfirm1Done", NewStatusConfirm1Done);
			command.Parameters.AddWithValue("@NewStatusConfirm1By", ADOHelper.NullCheck(NewStatusConfirm1By));
			command.Parameters.AddWithValue("@NewStatusConfirm3Date", ADOHelper.NullCheck(NewStatusConfirm3Date));
			command.Parameters.AddWithValue("@NewStatusConfirm3RemindDate", NewStatusConfirm3RemindDate);
			command.Parameters.AddWithValue("@NewStatusConfirm3RemindLength", NewStatusConfirm3RemindLength);
			command.Parameters.AddWithValue("@NewStatusConfirm3RemindParentPresent", NewStatusConfirm3RemindParentPresent);
			command.Parameters.AddWithValue("@NewStatusConfirm3Remind15MinEarly", NewStatusConfirm3Remind15MinEarly);
			command.Parameters.AddWithValue("@NewStatusConfirm3RemindBringIns", NewStatusConfirm3RemindBringIns);
			command.Parameters.AddWithValue("@NewStatusConfirm3Done", NewStatusConfirm3Done);
			command.Parameters.AddWithValue("@NewStatusConfirm3By", ADOHelper.NullCheck(NewStatusConfirm3By));
			command.Parameters.AddWithValue("@NewStatusConfirmReceivedQuestionnaire", NewStatusConfirmReceivedQuestionnaire);
			command.Parameters.AddWithValue("@NewStatusBookletMailed", NewStatusBookletMailed);
			command.Parameters.AddWithValue("@NewStatusLastUserToChange", ADOHelper.NullCheck(NewStatusLastUserToChange));
			command.Parameters.AddWithValue("@NewStatusParentName", ADOHelper.NullCheck(NewStatusParentName));
			command.Parameters.AddWithValue("@NewStatusCleaningDate", ADOHelper.NullCheck(NewStatusCleaningDate));
			command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
			command.Parameters.AddWithValue("@NewStatusRecall", NewStatusRecall);
			command.Parameters.AddWithValue("@PedoRcvdForms", PedoRcvdForms);
			command.Parameters.AddWithValue("@PedoBringForms", PedoBringForms);
			command.Parameters.AddWithValue("@PedoWhere", PedoWhere);
			command.Parameters.AddWithValue("@PedoOther", PedoOther);
			command.Parameters.AddWithValue("@OfficeID", OfficeID);
		}

		/// <summary>
		/// CSLA calls this when an object marked for deletion is saved.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			// The key passed is the original number, not the current one. If the number was edited
			// before a delete, the row looked for is the stored one.
			DataPortal_Delete(new TNewStatusCriteria(_originalNewStatusPatsNumber));
		}

		/// <summary>
		/// Deletes every row that matches the criteria's WHERE clause, inside its own
		/// TransactionScope. Besides the static DeleteTNewStatus, DeleteSelf and DataPortal_Update
		/// call it directly with the original key.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TNewStatusCriteria criteria)
		{
			string commandText = string.Format("DELETE FROM [dbo].[tNewStatus] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (SqlCommand command = new SqlCommand(commandText, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					// Zero rows deleted is reported with the same exception as a stale update.
					if (command.ExecuteNonQuery() == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
				}
			}
		}

		/// <summary>
		/// Fills every backing field straight from the reader inside BypassPropertyChecks, so no
		/// rule runs and no change is tracked. The current and original keys both come from the
		/// same column, so a freshly read object never looks as if its key was edited.
		/// </summary>
		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_newStatusPatsNumber = reader.GetInt32("NewStatusPatsNumber");
				_originalNewStatusPatsNumber = reader.GetInt32("NewStatusPatsNumber");
				_newStatusDateAdded = reader.GetDateTime("NewStatusDateAdded");
				// SafeDataReader's GetString turns a NULL column into an empty string, so string
				// properties read from the table are empty rather than null.
				_newStatusAddedBy = reader.GetString("NewStatusAddedBy");
				_newStatusInOffice = reader.GetBoolean("NewStatusInOffice");
				_newStatusHaveIns = reader.GetBoolean("NewStatusHaveIns");
				_newStatusInsCo = reader.GetString("NewStatusInsCo");
				_newStatusUnderstandIns = reader.GetBoolean("NewStatusUnderstandIns");
				_newStatusDentalCleaning = reader.GetString("NewStatusDentalCleaning");
				_newStatusSavings = reader.GetString("NewStatusSavings");
				_newStatusNotes = reader.GetString("NewStatusNotes");
				_newStatusCallHome = reader.GetBoolean("NewStatusCallHome");
				_newStatusWant1Remind = reader.GetBoolean("NewStatusWant1Remind");
				// The nullable dates are tested with IsDBNull first, because SafeDataReader's
				// GetDateTime would turn NULL into a default date instead of null.
				_newStatusConfirm1Date = !reader.IsDBNull("NewStatusConfirm1Date") ? reader.GetDateTime("NewStatusConfirm1Date") : (DateTime?)null;
				_newStatusConfirm1RemindDate = reader.GetBoolean("NewStatusConfirm1RemindDate");
				_newStatusConfirm1RemindLength = reader.GetBoolean("NewStatusConfirm1RemindLength");
				_newStatusConfirm1RemindParentPresent = reader.GetBoolean("NewStatusConfirm1RemindParentPresent");
				_newStatusConfirm1Remind15MinEarly = reader.GetBoolean("NewStatusConfirm1Remind15MinEarly");
				_newStatusConfirm1RemindBringIns = reader.GetBoolean("NewStatusConfirm1RemindBringIns");
				_newStatusConfirm1Done = reader.GetBoolean("NewStatusConfirm1Done");
				_newStatusConfirm1By = reader.GetString("NewStatusConfirm1By");
				_newStatusConfirm3Date = !reader.IsDBNull("NewStatusConfirm3Date") ? reader.GetDateTime("NewStatusConfirm3Date") : (DateTime?)null;
				_newStatusConfirm3RemindDate = reader.GetBoolean("NewStatusConfirm3RemindDate");
				_newStatusConfirm3RemindLength = reader.GetBoolean("NewStatusConfirm3RemindLength");
				_newStatusConfirm3RemindParentPresent = reader.GetBoolean("NewStatusConfirm3RemindParentPresent");
				_newStatusConfirm3Remind15MinEarly = reader.GetBoolean("NewStatusConfirm3Remind15MinEarly");
				_newStatusConfirm3RemindBringIns = reader.GetBoolean("NewStatusConfirm3RemindBringIns");
				_newStatusConfirm3Done = reader.GetBoolean("NewStatusConfirm3Done");
				_newStatusConfirm3By = reader.GetString("NewStatusConfirm3By");
				_newStatusConfirmReceivedQuestionnaire = reader.GetBoolean("NewStatusConfirmReceivedQuestionnaire");
				_newStatusBookletMailed = reader.GetBoolean("NewStatusBookletMailed");
				_newStatusLastUserToChange = reader.GetString("NewStatusLastUserToChange");
				_newStatusParentName = reader.GetString("NewStatusParentName");
				_newStatusCleaningDate = !reader.IsDBNull("NewStatusCleaningDate") ? reader.GetDateTime("NewStatusCleaningDate") : (DateTime?)null;
				_dtmodfd = reader.GetDateTime("dtmodfd");
				_newStatusRecall = reader.GetBoolean("NewStatusRecall");
				_pedoRcvdForms = reader.GetBoolean("PedoRcvdForms");
				_pedoBringForms = reader.GetBoolean("PedoBringForms");
				_pedoWhere = reader.GetBoolean("PedoWhere");
				_pedoOther = reader.GetBoolean("PedoOther");
				_officeID = reader.GetInt32("OfficeID");
			}

			// MarkOld clears IsNew and the dirty flag, so a later Save runs DataPortal_Update
			// rather than an insert.
			MarkOld();
		}

		#endregion //Data Access

		#region ExistsCommand

		/// <summary>
		/// Hands the criteria to ExistsCommand.Execute and returns its result. It uses the same
		/// criteria type as fetch and delete.
		/// </summary>
		public static bool Exists(TNewStatusCriteria criteria)
		{
			return ExistsCommand.Execute<TNewStatusCriteria>(criteria);
		}

		#endregion //ExistsCommand
	}
}
