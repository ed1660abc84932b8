using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using System.ComponentModel.Design;
using System.Xml.Serialization;

using DPMS.Business.Insurance;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// TInsCheck is a type of Information Object representing the check collection for insurance payments.
	/// </summary>
	[Serializable()] 
	public class TInsCheck : BusinessBase<TInsCheck>, IInsCheck, ICRUD
	{

		#region AddBusinessValidationRules

		protected bool AddBusinessValidationRules()
		{
             return false;
        }

        #endregion	

    #region Authorization Rules

		protected static void AddObjectAuthorizationRules()
		{
		}

	#endregion // Authorization Rules
	
		#region Factory Methods

		/// <summary>
		/// Factory method. Creates a new <see cref="TInsCheck"/> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TInsCheck"/> object.</returns>
		public static TInsCheck NewTInsCheck()
		{
			return DataPortal.Create<TInsCheck>();
		}
	
		/// <summary>
		/// Factory method. Loads a <see cref="TInsCheck"/> object, based on given criteria.
		/// </summary>
		/// <param name="checkID">The CheckID.</param>
		/// <returns>A reference to the fetched <see cref="TInsCheck"/> object.</returns>
		public static TInsCheck GetByCheckID(int checkID)
		{
			return DataPortal.Fetch<TInsCheck>(new TInsCheckCriteria {CheckID = checkID});
		}

		/// <summary>
		/// Factory method. Deletes a <see cref="TInsCheck"/> object, based on given criteria.
		/// </summary>
		/// <param name="checkID">The CheckID.</param>
		public static void DeleteTInsCheck(int checkID)
		{
			DataPortal.Delete<TInsCheck>(new TInsCheckCriteria { CheckID = checkID });
		}

		#endregion // Factory Methods

		#region Properties

		private static readonly PropertyInfo<int> _checkIDProperty = RegisterProperty<int>(p => p.CheckID, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<Nullable<int>> _checkTransactionProperty = RegisterProperty<Nullable<int>>(p => p.CheckTransaction, string.Empty, (Nullable<int>)null, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<int> _checkCarrierIDProperty = RegisterProperty<int>(p => p.CheckCarrierID, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _checkNumberProperty = RegisterProperty<string>(p => p.CheckNumber, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<DateTime> _checkDateProperty = RegisterProperty<DateTime>(p => p.CheckDate, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _checkPostedProperty = RegisterProperty<bool>(p => p.CheckPosted, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<decimal> _checkAmountProperty = RegisterProperty<decimal>(p => p.CheckAmount, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

		[DataObjectField(true, true)]
		public int CheckID
		{
			get { return GetProperty(_checkIDProperty, _checkID); }
			internal set { SetProperty(_checkIDProperty, ref _checkID, value); }
		}

		public Nullable<int> CheckTransaction
		{
			get { return GetProperty(_checkTransactionProperty, _checkTransaction); }
			set { SetProperty(_checkTransactionProperty, ref _checkTransaction, value); }
		}

		public int CheckCarrierID
		{
			get { return GetProperty(_checkCarrierIDProperty, _checkCarrierID); }
			set { SetProperty(_checkCarrierIDProperty, ref _checkCarrierID, value); }
		}

		public string CheckNumber
		{
			get { return GetProperty(_checkNumberProperty, _checkNumber); }
			set { SetProperty(_checkNumberProperty, ref _checkNumber, value); }
		}

		public DateTime CheckDate
		{
			get { return GetProperty(_checkDateProperty, _checkDate); }
			set { SetProperty(_checkDateProperty, ref _checkDate, value); }
		}

		public DateTime Dtmodfd
		{
			get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
			set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
		}

		public bool CheckPosted
		{
			get { return GetProperty(_checkPostedProperty, _checkPosted); }
			set { SetProperty(_checkPostedProperty, ref _checkPosted, value); }
		}

		public decimal CheckAmount
		{
			get { return GetProperty(_checkAmountProperty, _checkAmount); }
			set { SetProperty(_checkAmountProperty, ref _checkAmount, value); }
		}

		public int OfficeID
		{
			get { return GetProperty(_officeIDProperty, _officeID); }
			set { SetProperty(_officeIDProperty, ref _officeID, value); }
		}

		#endregion // Properties

		#region Private Fields
        private int _checkID = _checkIDProperty.DefaultValue;
        private Nullable<int> _checkTransaction = _checkTransactionProperty.DefaultValue;
        private int _checkCarrierID = _checkCarrierIDProperty.DefaultValue;
        private string _checkNumber = _checkNumberProperty.DefaultValue;
        private DateTime _checkDate = _checkDateProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private bool _checkPosted = _checkPostedProperty.DefaultValue;
        private decimal _checkAmount = _checkAmountProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;
		#endregion // Private Fields
		
		#region Constructor

        /// <summary>
		/// Initializes a new instance of the <see cref="TInsCheck"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		private TInsCheck()
		{ /* Require use of factory method */ }
        /// <summary>
		/// Initializes a new instance of the <see cref="TInsCheck"/> class.
		/// </summary>
		 /// <remarks> Used by resultset objects as a dummy field.</remarks>
		internal TInsCheck(int checkID)
		{
			using (BypassPropertyChecks)
			{
				this._checkID = checkID;
			}	
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TInsCheck"/> class.
		/// </summary>
		/// <remarks> Used by resultset objects to load internal data.</remarks>
		internal TInsCheck(SafeDataReader reader)
		{
			Map(reader);
		}
		#endregion	// Constructor

		#region Methods
	
		#region AddBusinessRules

        protected override void AddBusinessRules()
        {

            base.AddBusinessRules();

            if (AddBusinessValidationRules())
                return;
            BusinessRules.AddRule(new Required(_checkNumberProperty));
            BusinessRules.AddRule(new MaxLength(_checkNumberProperty, 50));

        }

        #endregion	

        #region Csla

		#region DataPortal_Create
		[RunLocal]
		protected override void DataPortal_Create()
		{
			BusinessRules.CheckRules();
		}
		
		#endregion // DataPortal_Create

		#region Pseudo Events
		/// <summary>
		/// Raised while the business object is being deleted.
		/// </summary>
		/// <param name="criteria">A read only copy of the criteria used to delete the object data.</param>
		/// <param name="cancel">Indicates whether the DataPortal_Delete should abort.</param>
		private void OnDeleting(TInsCheckCriteria criteria, ref bool cancel)
		{
			foreach (var tInsCheckDetail in TInsCheckDetailList.GetByCheckID(criteria.CheckID))
			{
				tInsCheckDetail.Delete();
				tInsCheckDetail.Save();
			}
		}
		#endregion

		#region DataPortal


#if !SILVERLIGHT
		/// <summary>
		/// Loads a <see cref="TInsCheck" /> object from the database, based on given criteria.
		/// </summary>
		/// <param name="criteria">The fetch criteria.</param>
		protected void DataPortal_Fetch(TInsCheckCriteria criteria)
		{
			const string commandText = "SELECT [CheckID], [CheckTransaction], [CheckCarrierID], [CheckNumber], [CheckDate], [dtmodfd], [CheckPosted], [CheckAmount], [OfficeID] FROM [dbo].[tInsChecks] {0}";

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(String.Format(commandText, ADOHelper.BuildWhereStatement(criteria.StateBag)), connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new SafeDataReader(command.ExecuteReader()))
					{
						if (dr.Read())
						{
							Map(dr);
						}
						else
						{
							throw new Exception($"The record was not found in 'tInsChecks' using the following criteria: {criteria}.");
						}
					}
				}
			}
		}
#endif
    
#if !SILVERLIGHT

		/// <summary>
		/// Inserts a new <see cref="TInsCheck" /> object in the database.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			const string commandText = "INSERT INTO [dbo].[tInsChecks] ([CheckTransaction], [CheckCarrierID], [CheckNumber], [CheckDate], [dtmodfd], [CheckPosted], [CheckAmount], [OfficeID]) VALUES (@CheckTransaction, @CheckCarrierID, @CheckNumber, @CheckDate, @dtmodfd, @CheckPosted, @CheckAmount, @OfficeID); SELECT [CheckID] FROM [dbo].[tInsChecks] WHERE CheckID = SCOPE_IDENTITY()";
			
			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(commandText, connection))
				{
					command.Parameters.AddWithValue("@CheckTransaction", ADOHelper.NullCheck(CheckTransaction));
					command.Parameters.AddWithValue("@CheckCarrierID", CheckCarrierID);
					command.Parameters.AddWithValue("@CheckNumber", CheckNumber);
					command.Parameters.AddWithValue("@CheckDate", CheckDate);
					command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					command.Parameters.AddWithValue("@CheckPosted", CheckPosted);
					command.Parameters.AddWithValue("@CheckAmount", CheckAmount);
					command.Parameters.AddWithValue("@OfficeID", OfficeID);

					using (var dr = new SafeDataReader(command.ExecuteReader()))
					{
						if (dr.Read())
						{
							using (BypassPropertyChecks)
							{
							    _checkID = dr.GetInt32("CheckID");
							}
						}
					}
				}
			}
		}

#endif

#if !SILVERLIGHT

		/// <summary>
		/// Updates in the database all changes made to the <see cref="TInsCheck"/> object.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			const string commandText = "UPDATE [dbo].[tInsChecks]  SET [CheckTransaction] = @CheckTransaction, [CheckCarrierID] = @CheckCarrierID, [CheckNumber] = @CheckNumber, [CheckDate] = @CheckDate, [dtmodfd] = @dtmodfd, [CheckPosted] = @CheckPosted, [CheckAmount] = @CheckAmount, [OfficeID] = @OfficeID WHERE [CheckID] = @CheckID";

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(commandText, connection))
				{
					command.Parameters.AddWithValue("@CheckID", CheckID);
					command.Parameters.AddWithValue("@CheckTransaction", ADOHelper.NullCheck(CheckTransaction));
					command.Parameters.AddWithValue("@CheckCarrierID", CheckCarrierID);
					command.Parameters.AddWithValue("@CheckNumber", CheckNumber);
					command.Parameters.AddWithValue("@CheckDate", CheckDate);
					command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					command.Parameters.AddWithValue("@CheckPosted", CheckPosted);
					command.Parameters.AddWithValue("@CheckAmount", CheckAmount);
					command.Parameters.AddWithValue("@OfficeID", OfficeID);

                    using (var dr = new SafeDataReader(command.ExecuteReader()))
					{
                        if (dr.RecordsAffected == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
                        if (dr.Read())
						{
							using (BypassPropertyChecks)
							{
							}
						}
					}
				}
			}
		}

#endif

#if !SILVERLIGHT

		/// <summary>
		/// Self deletes the <see cref="TInsCheck"/> object from database.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			DataPortal_Delete(new TInsCheckCriteria(_checkID));
		}

		/// <summary>
		/// Deletes the <see cref="TInsCheck" /> object from database based on given criteria.
		/// </summary>
		/// <param name="criteria">The delete criteria.</param>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TInsCheckCriteria criteria)
		{
			var cancel = false;
			OnDeleting(criteria,ref cancel);
			if (cancel)
			{
				return;
			}
			const string commandText = "DELETE FROM [dbo].[tInsChecks] {0}";

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(String.Format(commandText, ADOHelper.BuildWhereStatement(criteria.StateBag)), connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
	                if(command.ExecuteNonQuery() == 0)
	                {
	                    throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
	                }
				}
			}

		}
#endif

		#endregion

		#region Map

		/// <summary>
		/// Maps data from a SafeReader to the object's properties and fields.
		/// </summary>
		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_checkID = reader.GetInt32("CheckID");
				_checkTransaction = reader.IsDBNull("CheckTransaction") ? (int?)null : reader.GetInt32("CheckTransaction");
				_checkCarrierID = reader.GetInt32("CheckCarrierID");
				_checkNumber = reader.GetString("CheckNumber");
				_checkDate = reader.GetDateTime("CheckDate");
				_dtmodfd = reader.GetDateTime("dtmodfd");
				_checkPosted = reader.GetBoolean("CheckPosted");
				_checkAmount = reader.GetDecimal("CheckAmount");
				_officeID = reader.GetInt32("OfficeID");
			}
			MarkOld();
		}
		#endregion // Map

	#endregion	

	#region ICRUD

		public ICRUD SaveForRecordSetSupport()
		{
			return Save();
		}
	#endregion

	#region Exists

		public static bool Exists(TInsCheckCriteria criteria)
		{
			return ExistsCommand.Execute(criteria);
		}
	#endregion

		#endregion // Methods

	}
}
