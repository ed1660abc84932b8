/*
 * Represents one row of the tInsLetterTypes table as a CSLA root business object with a string key
 * and a name. The static factory methods call DataPortal, which runs the matching DataPortal_
 * methods. Fetch and delete build their WHERE clause and parameters from the criteria's StateBag
 * through ADOHelper, while insert and update use fixed parameterised SQL. Each instance keeps both
 * the current key and the key the stored row holds, so a key change can be detected at save time.
 * Map fills the fields from a reader and marks the object old, so the next Save updates rather
 * than inserts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

using Csla;
using Csla.Data;
using Csla.Core;
using Csla.Rules.CommonRules;

using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
	[Serializable]
	public partial class TInsLetterType : BusinessBase<TInsLetterType>
	, ICRUD
	{
		#region Property Info

		/// <summary>
		/// Each property is registered with an empty-string default and PrivateField storage, so
		/// its value lives in the matching backing field below, which GetProperty and SetProperty
		/// read and write.
		/// </summary>
		private static readonly PropertyInfo<string> _letterTypeIDProperty = RegisterProperty<string>(p => p.LetterTypeID, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _originalLetterTypeIDProperty = RegisterProperty<string>(p => p.OriginalLetterTypeID, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _letterNameProperty = RegisterProperty<string>(p => p.LetterName, string.Empty, RelationshipTypes.PrivateField);

		#endregion Property Info

		#region State Fields

		private string _letterTypeID = _letterTypeIDProperty.DefaultValue;
		private string _originalLetterTypeID = _originalLetterTypeIDProperty.DefaultValue;
		private string _letterName = _letterNameProperty.DefaultValue;

		#endregion State Fields

		#region Constructors

		private TInsLetterType() 
		{ /* Prevent direct creation */ }

		/// <summary>
		/// Sets only the key, directly inside BypassPropertyChecks; the original key keeps its
		/// empty default.
		/// </summary>
		internal TInsLetterType(string letterTypeID)
		{
			using (BypassPropertyChecks)
			{
				_letterTypeID = letterTypeID;
			}
		}

		internal TInsLetterType(SafeDataReader reader)
		{
			Map(reader);
		}

		#endregion Constructors

		#region Business Rules

		/// <summary>
		/// The Required and MaxLength rules below apply unless AddBusinessValidationRules returns
		/// true. As written it returns false, so they are always added. For example, a 13-character
		/// LetterTypeID breaks the 12-character limit.
		/// </summary>
		protected override void AddBusinessRules()
		{
			// Add base class business rules.
			base.AddBusinessRules();

			// Allow additional custom rules to replace the standard rules.
			if (AddBusinessValidationRules()) { return; }

			// insert/update rules for LetterTypeID field
			BusinessRules.AddRule(new Required(_letterTypeIDProperty));
			BusinessRules.AddRule(new MaxLength(_letterTypeIDProperty, 12));

			// insert/update rules for LetterName field
			BusinessRules.AddRule(new Required(_letterNameProperty));
			BusinessRules.AddRule(new MaxLength(_letterNameProperty, 50));
		}

		protected bool AddBusinessValidationRules()
		{
			return false;
		}

		protected static void AddObjectAuthorizationRules()
		{
		}

		#endregion Business Rules

		#region Properties

		[DataObjectField(true, false)]
		public string LetterTypeID
		{
			get { return GetProperty(_letterTypeIDProperty, _letterTypeID); }
			set { SetProperty(_letterTypeIDProperty, ref _letterTypeID, value); }
		}
		/// <summary>
		/// Holds the key of the stored row. Map, Insert and Update set it, and Update and
		/// DeleteSelf use it to find that row.
		/// </summary>
		internal string OriginalLetterTypeID
		{
			get { return GetProperty(_originalLetterTypeIDProperty, _originalLetterTypeID); }
			set { SetProperty(_originalLetterTypeIDProperty, ref _originalLetterTypeID, value); }
		}
		public string LetterName
		{
			get { return GetProperty(_letterNameProperty, _letterName); }
			set { SetProperty(_letterNameProperty, ref _letterName, value); }
		}

		#endregion Properties

		#region Factory Methods

		public static TInsLetterType NewTInsLetterType()
		{
			return DataPortal.Create< TInsLetterType >();
		}

		/// <summary>
		/// DataPortal_Fetch raises an exception when no row matches, so this call has no "not
		/// found" return value.
		/// </summary>
		public static TInsLetterType GetByLetterTypeID(string letterTypeID)
		{
			return DataPortal.Fetch< TInsLetterType >(new TInsLetterTypeCriteria {
				LetterTypeID = letterTypeID
			});
		}

		public static void DeleteTInsLetterType(string letterTypeID)
		{
			DataPortal.Delete< TInsLetterType >(new TInsLetterTypeCriteria {
				LetterTypeID = letterTypeID
			});
		}

		#endregion Factory Methods

		#region Root Data Access - Create, Fetch, Update, Delete

		/// <summary>
		/// Runs on the client and only checks rules, so a new object starts with its Required rules
		/// broken for the empty key and name.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			BusinessRules.CheckRules();
		}

		protected void DataPortal_Fetch(TInsLetterTypeCriteria criteria)
		{
			// The WHERE text and its parameter values both come from the same StateBag, so the
			// clause and the parameters stay in step.
			string commandText = string.Format("SELECT [LetterTypeID], [LetterName] FROM [dbo].[tInsLetterTypes] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				{
					using (SqlCommand command = new SqlCommand(commandText, connection))
					{
						// Add Parameters based on the Criteria StateBag.
						command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

						using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
						{
							// Only the first matching row is mapped; any further rows are ignored.
							if (reader.Read())
							{
								Map(reader);
								return;
							}

							throw new Exception(string.Format("The record was not found in 'tInsLetterTypes' using the following criteria: {0}.", criteria));
						}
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
				{
					using (SqlCommand command = new SqlCommand(
					@"INSERT INTO [dbo].[tInsLetterTypes] ([LetterTypeID], [LetterName]) VALUES (@LetterTypeID, @LetterName)", connection))
					{
						command.Parameters.AddWithValue(
							"@LetterTypeID",
							LetterTypeID);
						command.Parameters.AddWithValue(
							"@LetterName",
							LetterName);

						if (command.ExecuteNonQuery() == 0)
						{
							throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
						}
					}
					// Records the inserted key as the original, so a later Update targets this
					// row.
					_originalLetterTypeID = LetterTypeID;
				}
			}
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			// A changed key moves the row instead of updating it in place. A fresh object with the
			// new key and name is saved as an insert, children are updated, and then the row under
			// the old key is deleted. For example, original "A" and current "B" give an insert of
			// B followed by a delete of A.
			if (OriginalLetterTypeID != LetterTypeID)
			{
				// The private constructor gives a new object, so its Save runs DataPortal_Insert.
				TInsLetterType saved = new TInsLetterType();
				saved.LetterTypeID = LetterTypeID;
				saved.LetterName = LetterName;
				saved.Save();
				using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
				{
					connection.Open();
					{
						FieldManager.UpdateChildren(this, connection);
					}
				}
				TInsLetterTypeCriteria crit = new TInsLetterTypeCriteria
				{
					LetterTypeID = OriginalLetterTypeID 
				};
				DataPortal_Delete(crit);
				// Advances the original key so a later save compares against the moved row.
				OriginalLetterTypeID = LetterTypeID;
			}
			else
			{
				using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
				{
					connection.Open();
					{
						// The key is unchanged in this branch, so the WHERE clause on the original
						// key finds the same row that gets the new values. A zero count from
						// ExecuteNonQuery raises DBConcurrencyException.
						using (SqlCommand command = new SqlCommand(
							"UPDATE [dbo].[tInsLetterTypes]  SET [LetterTypeID] = @LetterTypeID, [LetterName] = @LetterName WHERE [LetterTypeID] = @OriginalLetterTypeID; SELECT [LetterTypeID] FROM [dbo].[tInsLetterTypes] WHERE [LetterTypeID] = @OriginalLetterTypeID", connection))
						{
							command.Parameters.AddWithValue("@OriginalLetterTypeID", OriginalLetterTypeID);
							command.Parameters.AddWithValue(
								"@LetterTypeID",
								LetterTypeID);
							command.Parameters.AddWithValue(
								"@LetterName",
								LetterName);

							if (command.ExecuteNonQuery() == 0)
							{
								throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
							}
						}
						_originalLetterTypeID = LetterTypeID;
					}
				}
			}
		}

		protected override void DataPortal_DeleteSelf()
		{
			// Deletes by the original identifier, the key the stored row still holds.
			DataPortal_Delete(new TInsLetterTypeCriteria(_originalLetterTypeID));
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TInsLetterTypeCriteria criteria)
		{
			// Deleting a key that matches no row raises DBConcurrencyException, because zero rows
			// are affected.
			string commandText = string.Format("DELETE FROM [dbo].[tInsLetterTypes] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				{
					using (SqlCommand command = new SqlCommand(commandText, connection))
					{
						// Add Parameters based on the Criteria StateBag.
						command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

						if (command.ExecuteNonQuery() == 0)
						{
							throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
						}
					}
				}
			}
		}

		#endregion Root Data Access - Create, Fetch, Update, Delete

		#region Map

		/// <summary>
		/// Both key fields are read from the same column, so a freshly loaded object has no pending
		/// key change. MarkOld makes the next Save run DataPortal_Update.
		/// </summary>
		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_letterTypeID = reader.GetString("LetterTypeID");
				_originalLetterTypeID = reader.GetString("LetterTypeID");
				_letterName = reader.GetString("LetterName");
			}
			MarkOld();
		}

		#endregion Map
		/// <summary>
		/// Exposes Save through ICRUD and returns the object Save produces.
		/// </summary>
		public ICRUD SaveForRecordSetSupport()
		{
			return this.Save();
		}
	}
}
