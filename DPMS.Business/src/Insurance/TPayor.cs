using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Serialization;
using Csla.Security;
using Csla.Data;
using Csla.OSI;
using DPMS.Business.Interfaces;

#if SILVERLIGHT
#elif __ANDROID__
#elif __IOS__
#elif NETFX_CORE
#else
using System.Data.SqlClient;
#endif

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// This is the generated BusinessObject base class providing insert,
	/// update and delete functionality.
	/// </summary>
	[Serializable]
	public partial class TPayor : Csla.BusinessBase<TPayor>, DPMS.Business.Interfaces.ICRUD
	{
		#region Collection Properties

		#endregion

		#region Business Methods

		protected bool AddBusinessValidationRules()
		{
			return false;
		}

		protected static void AddObjectAuthorizationRules()
		{
		}

		[RunLocal]
		protected override void DataPortal_Create()
		{
			BusinessRules.CheckRules();
		}

		protected void DataPortal_Fetch(TPayorCriteria criteria)
		{
			string sql = string.Format("SELECT [RecordID], [State], [PayerName], [LOB], [PayerID], [Changed], [Card], [Enroll], [Test], [TPO], [Service], [AdditionalInfo], [PayerType], [Commercial], [Government], [Participating], [Transitional], [ERA], [Hospital], [Medical], [Dental], [Medicaid], [Medicare], [BCBS] FROM [dbo].[tPayor] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

			using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var cmd = new System.Data.SqlClient.SqlCommand(sql, connection))
				{
					cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
						using (var dr = new Csla.Data.SafeDataReader(cmd.ExecuteReader()))
					{
						if (dr.Read())
						{
							Map(dr);
						}
						else
						{
							throw new Exception(string.Format("The record was not found in 'tPayor' using the following criteria: {0}.", criteria));
						}
					}
				}
			}
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var cmd = new System.Data.SqlClient.SqlCommand("INSERT INTO [dbo].[tPayor] ([State], [PayerName], [LOB], [PayerID], [Changed], [Card], [Enroll], [Test], [TPO], [Service], [AdditionalInfo], [PayerType], [Commercial], [Government], [Participating], [Transitional], [ERA], [Hospital], [Medical], [Dental], [Medicaid], [Medicare], [BCBS]) VALUES (@State, @PayerName, @LOB, @PayerID, @Changed, @Card, @Enroll, @Test, @TPO, @Service, @AdditionalInfo, @PayerType, @Commercial, @Government, @Participating, @Transitional, @ERA, @Hospital, @Medical, @Dental, @Medicaid, @Medicare, @BCBS); SELECT [RecordID] FROM [dbo].[tPayor] WHERE RecordID = SCOPE_IDENTITY()", connection))
				{
					cmd.Parameters.AddWithValue("@State", ADOHelper.NullCheck(this.State));
					cmd.Parameters.AddWithValue("@PayerName", ADOHelper.NullCheck(this.PayerName));
					cmd.Parameters.AddWithValue("@LOB", ADOHelper.NullCheck(this.Lob));
					cmd.Parameters.AddWithValue("@PayerID", ADOHelper.NullCheck(this.PayerID));
					cmd.Parameters.AddWithValue("@Changed", ADOHelper.NullCheck(this.Changed));
					cmd.Parameters.AddWithValue("@Card", ADOHelper.NullCheck(this.Card));
					cmd.Parameters.AddWithValue("@Enroll", ADOHelper.NullCheck(this.Enroll));
					cmd.Parameters.AddWithValue("@Test", ADOHelper.NullCheck(this.Test));
					cmd.Parameters.AddWithValue("@TPO", ADOHelper.NullCheck(this.Tpo));
					cmd.Parameters.AddWithValue("@Service", ADOHelper.NullCheck(this.Service));
					cmd.Parameters.AddWithValue("@AdditionalInfo", ADOHelper.NullCheck(this.AdditionalInfo));
					cmd.Parameters.AddWithValue("@PayerType", ADOHelper.NullCheck(this.PayerType));
					cmd.Parameters.AddWithValue("@Commercial", ADOHelper.NullCheck(this.Commercial));
					cmd.Parameters.AddWithValue("@Government", ADOHelper.NullCheck(this.Government));
					cmd.Parameters.AddWithValue("@Participating", ADOHelper.NullCheck(this.Participating));
					cmd.Parameters.AddWithValue("@Transitional", ADOHelper.NullCheck(this.Transitional));
					cmd.Parameters.AddWithValue("@ERA", ADOHelper.NullCheck(this.Era));
					cmd.Parameters.AddWithValue("@Hospital", ADOHelper.NullCheck(this.Hospital));
					cmd.Parameters.AddWithValue("@Medical", ADOHelper.NullCheck(this.Medical));
					cmd.Parameters.AddWithValue("@Dental", ADOHelper.NullCheck(this.Dental));
					cmd.Parameters.AddWithValue("@Medicaid", ADOHelper.NullCheck(this.Medicaid));
					cmd.Parameters.AddWithValue("@Medicare", ADOHelper.NullCheck(this.Medicare));
					cmd.Parameters.AddWithValue("@BCBS", ADOHelper.NullCheck(this.Bcbs));

					
					using (var dr = new Csla.Data.SafeDataReader(cmd.ExecuteReader()))
					{
						if (dr.Read())
						{
							using (BypassPropertyChecks)
							{
								_recordID = dr.GetInt32("RecordID");
							}
						}
					}
				}
			}
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var cmd = new System.Data.SqlClient.SqlCommand("UPDATE [dbo].[tPayor]  SET [State] = @State, [PayerName] = @PayerName, [LOB] = @LOB, [PayerID] = @PayerID, [Changed] = @Changed, [Card] = @Card, [Enroll] = @Enroll, [Test] = @Test, [TPO] = @TPO, [Service] = @Service, [AdditionalInfo] = @AdditionalInfo, [PayerType] = @PayerType, [Commercial] = @Commercial, [Government] = @Government, [Participating] = @Participating, [Transitional] = @Transitional, [ERA] = @ERA, [Hospital] = @Hospital, [Medical] = @Medical, [Dental] = @Dental, [Medicaid] = @Medicaid, [Medicare] = @Medicare, [BCBS] = @BCBS WHERE [RecordID] = @RecordID", connection))
				{
					cmd.Parameters.AddWithValue("@RecordID", this.RecordID);
					cmd.Parameters.AddWithValue("@State", ADOHelper.NullCheck(this.State));
					cmd.Parameters.AddWithValue("@PayerName", ADOHelper.NullCheck(this.PayerName));
					cmd.Parameters.AddWithValue("@LOB", ADOHelper.NullCheck(this.Lob));
					cmd.Parameters.AddWithValue("@PayerID", ADOHelper.NullCheck(this.PayerID));
					cmd.Parameters.AddWithValue("@Changed", ADOHelper.NullCheck(this.Changed));
					cmd.Parameters.AddWithValue("@Card", ADOHelper.NullCheck(this.Card));
					cmd.Parameters.AddWithValue("@Enroll", ADOHelper.NullCheck(this.Enroll));
					cmd.Parameters.AddWithValue("@Test", ADOHelper.NullCheck(this.Test));
					cmd.Parameters.AddWithValue("@TPO", ADOHelper.NullCheck(this.Tpo));
					cmd.Parameters.AddWithValue("@Service", ADOHelper.NullCheck(this.Service));
					cmd.Parameters.AddWithValue("@AdditionalInfo", ADOHelper.NullCheck(this.AdditionalInfo));
					cmd.Parameters.AddWithValue("@PayerType", ADOHelper.NullCheck(this.PayerType));
					cmd.Parameters.AddWithValue("@Commercial", ADOHelper.NullCheck(this.Commercial));
					cmd.Parameters.AddWithValue("@Government", ADOHelper.NullCheck(this.Government));
					cmd.Parameters.AddWithValue("@Participating", ADOHelper.NullCheck(this.Participating));
					cmd.Parameters.AddWithValue("@Transitional", ADOHelper.NullCheck(this.Transitional));
					cmd.Parameters.AddWithValue("@ERA", ADOHelper.NullCheck(this.Era));
					cmd.Parameters.AddWithValue("@Hospital", ADOHelper.NullCheck(this.Hospital));
					cmd.Parameters.AddWithValue("@Medical", ADOHelper.NullCheck(this.Medical));
					cmd.Parameters.AddWithValue("@Dental", ADOHelper.NullCheck(this.Dental));
					cmd.Parameters.AddWithValue("@Medicaid", ADOHelper.NullCheck(this.Medicaid));
					cmd.Parameters.AddWithValue("@Medicare", ADOHelper.NullCheck(this.Medicare));
					cmd.Parameters.AddWithValue("@BCBS", ADOHelper.NullCheck(this.Bcbs));

					using (var dr = new Csla.Data.SafeDataReader(cmd.ExecuteReader()))
					{
						if (dr.RecordsAffected == 0)
							throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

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

		protected override void DataPortal_DeleteSelf()
		{
			DataPortal_Delete(new TPayorCriteria(_recordID));
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TPayorCriteria criteria)
		{
			string sql = string.Format("DELETE FROM [dbo].[tPayor] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

			using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var cmd = new System.Data.SqlClient.SqlCommand(sql, connection))
				{
					cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
						int result = cmd.ExecuteNonQuery();
					if (result == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
				}
			}
		}

		private void Map(Csla.Data.SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_recordID = reader.GetInt32("RecordID");
				_state = reader.GetString("State");
				_payerName = reader.GetString("PayerName");
				_lob = reader.GetString("LOB");
				_payerID = reader.GetString("PayerID");
				_changed = reader.GetString("Changed");
				_card = reader.GetString("Card");
				_enroll = reader.GetString("Enroll");
				_test = reader.GetString("Test");
				_tpo = reader.GetString("TPO");
				_service = reader.GetString("Service");
				_additionalInfo = reader.GetString("AdditionalInfo");
				_payerType = reader.IsDBNull("PayerType") ? (int?) null : reader.GetInt32("PayerType");
				_commercial = reader.IsDBNull("Commercial") ? (bool?) null : reader.GetBoolean("Commercial");
				_government = reader.IsDBNull("Government") ? (bool?) null : reader.GetBoolean("Government");
				_participating = reader.IsDBNull("Participating") ? (bool?) null : reader.GetBoolean("Participating");
				_transitional = reader.IsDBNull("Transitional") ? (bool?) null : reader.GetBoolean("Transitional");
				_era = reader.IsDBNull("ERA") ? (bool?) null : reader.GetBoolean("ERA");
				_hospital = reader.IsDBNull("Hospital") ? (bool?) null : reader.GetBoolean("Hospital");
				_medical = reader.IsDBNull("Medical") ? (bool?) null : reader.GetBoolean("Medical");
				_dental = reader.IsDBNull("Dental") ? (bool?) null : reader.GetBoolean("Dental");
				_medicaid = reader.IsDBNull("Medicaid") ? (bool?) null : reader.GetBoolean("Medicaid");
				_medicare = reader.IsDBNull("Medicare") ? (bool?) null : reader.GetBoolean("Medicare");
				_bcbs = reader.IsDBNull("BCBS") ? (bool?) null : reader.GetBoolean("BCBS");
			}

			MarkOld();
		}
		public ICRUD SaveForRecordSetSupport()
		{
			return Save();
		}

		#endregion

		#region Insert/Update/Delete Partial Methods
		#endregion
	}
}
