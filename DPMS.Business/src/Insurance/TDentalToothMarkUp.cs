/*
 * Models one row of the tDentalToothMarkUp table (an integer key plus a description and an image
 * folder) as a CSLA editable business object that loads and saves itself with direct SQL. Static
 * factories hand work to the CSLA DataPortal, which calls the matching DataPortal_ method. Both
 * Fetch and the reader constructor fill fields through Map, which also marks the object as old so
 * a later Save updates instead of inserting. Insert and update run inside a TransactionScope, and
 * an update or delete that touches no row throws DBConcurrencyException.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// Serializable so the DataPortal can move the object between client and server.
	/// </summary>
	[Serializable]
	public class TDentalToothMarkUp : BusinessBase<TDentalToothMarkUp>, IDentalToothMarkUp, ICRUD
	{
		/// <summary>
		/// PrivateField registration means the values live in the backing fields below, and
		/// GetProperty and SetProperty are given those fields explicitly.
		/// </summary>
		private static readonly PropertyInfo<int> _toothMarkupIDProperty = RegisterProperty<int>(p => p.ToothMarkupID, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _toothMarkUpDescriptionProperty = RegisterProperty<string>(p => p.ToothMarkUpDescription, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _toothMarkUpImageFolderProperty = RegisterProperty<string>(p => p.ToothMarkUpImageFolder, string.Empty, RelationshipTypes.PrivateField);

		private int _toothMarkupID = _toothMarkupIDProperty.DefaultValue;
		private string _toothMarkUpDescription = _toothMarkUpDescriptionProperty.DefaultValue;
		private string _toothMarkUpImageFolder = _toothMarkUpImageFolderProperty.DefaultValue;

		/// <summary>
		/// Shared by Update and Delete, which raise it whenever the SQL reports zero affected rows.
		/// </summary>
		private const string OutOfDateMessage = "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.";

		/// <summary>
		/// Non-public parameterless constructor for the DataPortal; callers use the static
		/// factories.
		/// </summary>
		private TDentalToothMarkUp()
		{
		}

		/// <summary>
		/// Sets only the key and leaves the object new, so saving it would run an insert.
		/// </summary>
		internal TDentalToothMarkUp(int toothMarkupID)
		{
			// BypassPropertyChecks writes the field without running rules or marking the object
			// dirty.
			using (BypassPropertyChecks)
			{
				_toothMarkupID = toothMarkupID;
			}
		}

		internal TDentalToothMarkUp(SafeDataReader reader)
		{
			Map(reader);
		}

		/// <summary>
		/// Flags the key as primary and identity for data-binding designers.
		/// </summary>
		[DataObjectField(true, true)]
		public int ToothMarkupID
		{
			get { return GetProperty(_toothMarkupIDProperty, _toothMarkupID); }
			internal set { SetProperty(_toothMarkupIDProperty, ref _toothMarkupID, value); }
		}

		public string ToothMarkUpDescription
		{
			get { return GetProperty(_toothMarkUpDescriptionProperty, _toothMarkUpDescription); }
			set { SetProperty(_toothMarkUpDescriptionProperty, ref _toothMarkUpDescription, value); }
		}

		public string ToothMarkUpImageFolder
		{
			get { return GetProperty(_toothMarkUpImageFolderProperty, _toothMarkUpImageFolder); }
			set { SetProperty(_toothMarkUpImageFolderProperty, ref _toothMarkUpImageFolder, value); }
		}

		/// <summary>
		/// Always returns false, so AddBusinessRules never returns early and the four rules below
		/// are always registered.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			return false;
		}

		protected static void AddObjectAuthorizationRules()
		{
		}

		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			if (AddBusinessValidationRules())
			{
				return;
			}

			// Both text properties are required and capped at 225 characters; Save refuses an
			// object that breaks either rule.
			BusinessRules.AddRule(new Required(_toothMarkUpDescriptionProperty));
			BusinessRules.AddRule(new MaxLength(_toothMarkUpDescriptionProperty, 225));
			BusinessRules.AddRule(new Required(_toothMarkUpImageFolderProperty));
			BusinessRules.AddRule(new MaxLength(_toothMarkUpImageFolderProperty, 225));
		}

		public static TDentalToothMarkUp NewTDentalToothMarkUp()
		{
			// Runs DataPortal_Create, which is RunLocal and only checks rules, so a new object
			// starts out invalid until both strings are filled.
			return DataPortal.Create<TDentalToothMarkUp>();
		}

		public static TDentalToothMarkUp GetByToothMarkupID(int toothMarkupID)
		{
			return DataPortal.Fetch<TDentalToothMarkUp>(new TDentalToothMarkUpCriteria { ToothMarkupID = toothMarkupID });
		}

		public static void DeleteTDentalToothMarkUp(int toothMarkupID)
		{
			DataPortal.Delete<TDentalToothMarkUp>(new TDentalToothMarkUpCriteria { ToothMarkupID = toothMarkupID });
		}

		/// <summary>
		/// Delegates to ExistsCommand with the criteria unchanged.
		/// </summary>
		public static bool Exists(TDentalToothMarkUpCriteria criteria)
		{
			return ExistsCommand.Execute(criteria);
		}

		/// <summary>
		/// Exposes Save through the ICRUD interface; Save returns the saved instance, which callers
		/// should keep in place of this one.
		/// </summary>
		public ICRUD SaveForRecordSetSupport()
		{
			return Save();
		}

		[RunLocal]
		protected override void DataPortal_Create()
		{
			BusinessRules.CheckRules();
		}

		protected void DataPortal_Fetch(TDentalToothMarkUpCriteria criteria)
		{
			// The WHERE text and its parameters both come from the criteria's StateBag, so the two
			// must be built from the same bag.
			string commandText = string.Format("SELECT [ToothMarkupID], [ToothMarkUpDescription], [ToothMarkUpImageFolder] FROM [dbo].[tDentalToothMarkUp] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (SqlCommand command = new SqlCommand(commandText, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
					{
						// Only the first matching row is mapped; with no row the fetch fails and
						// reports the criteria.
						if (reader.Read())
						{
							Map(reader);
							return;
						}

						throw new Exception(string.Format("The record was not found in 'tDentalToothMarkUp' using the following criteria: {0}.", criteria));
					}
				}
			}
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				// The trailing SELECT with SCOPE_IDENTITY returns the key generated by this
				// insert, which is read back into the object.
				using (SqlCommand command = new SqlCommand("INSERT INTO [dbo].[tDentalToothMarkUp] ([ToothMarkUpDescription], [ToothMarkUpImageFolder]) VALUES (@ToothMarkUpDescription, @ToothMarkUpImageFolder); SELECT [ToothMarkupID] FROM [dbo].[tDentalToothMarkUp] WHERE ToothMarkupID = SCOPE_IDENTITY()", connection))
				{
					command.Parameters.AddWithValue("@ToothMarkUpDescription", ToothMarkUpDescription);
					command.Parameters.AddWithValue("@ToothMarkUpImageFolder", ToothMarkUpImageFolder);
					using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
					{
						if (reader.Read())
						{
							// If no row is read the key keeps its earlier value.
							using (BypassPropertyChecks)
							{
								_toothMarkupID = reader.GetInt32("ToothMarkupID");
							}
						}
					}
				}
			}
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (SqlCommand command = new SqlCommand("UPDATE [dbo].[tDentalToothMarkUp]  SET [ToothMarkUpDescription] = @ToothMarkUpDescription, [ToothMarkUpImageFolder] = @ToothMarkUpImageFolder WHERE [ToothMarkupID] = @ToothMarkupID", connection))
				{
					command.Parameters.AddWithValue("@ToothMarkupID", ToothMarkupID);
					command.Parameters.AddWithValue("@ToothMarkUpDescription", ToothMarkUpDescription);
					command.Parameters.AddWithValue("@ToothMarkUpImageFolder", ToothMarkUpImageFolder);
					using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
					{
						// Zero affected rows means no row has this key, which is reported as a
						// concurrency failure.
						if (reader.RecordsAffected == 0)
						{
							throw new DBConcurrencyException(OutOfDateMessage);
						}

						if (reader.Read())
						{
							using (BypassPropertyChecks)
							{
							}
						}
					}
				}
			}
		}

		protected override void DataPortal_DeleteSelf()
		{
			// Deletes by the object's own key through the same path as the static delete.
			DataPortal_Delete(new TDentalToothMarkUpCriteria(_toothMarkupID));
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TDentalToothMarkUpCriteria criteria)
		{
			string commandText = string.Format("DELETE FROM [dbo].[tDentalToothMarkUp] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (SqlCommand command = new SqlCommand(commandText, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					// Deleting a key that is not there throws instead of passing silently.
					if (command.ExecuteNonQuery() == 0)
					{
						throw new DBConcurrencyException(OutOfDateMessage);
					}
				}
			}
		}

		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_toothMarkupID = reader.GetInt32("ToothMarkupID");
				_toothMarkUpDescription = reader.GetString("ToothMarkUpDescription");
				_toothMarkUpImageFolder = reader.GetString("ToothMarkUpImageFolder");
			}

			// MarkOld clears the new and dirty flags, so a loaded object is saved as an update.
			MarkOld();
		}
	}
}
