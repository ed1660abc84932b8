/*
 * Loads, as a CSLA command object, the treatments that can be filed against one insurance policy.
 * Get puts the policy ID on a new command and runs it through DataPortal.Execute. That calls
 * DataPortal_Execute, which runs a stored procedure with the ID and fills TreatmentList with one
 * treatment per result row. Get then returns the executed command.
 */
using System;
using System.Data.SqlClient;
using System.Data;

using Csla;
using Csla.Data;
using DPMS.Business.Treatment;

namespace DPMS.Business.Insurance
{
	[Serializable()]
	public class FileableTreatments : CommandBase<FileableTreatments>
	{	
		//Properties
		#region Properties

		/// <summary>
		/// Set this before invoking Get/GetCore.
		/// </summary>
		public int PolicyID
		{
			get
			{
				return _PolicyID;
			}
			set
			{
				_PolicyID = value;
			}
		}
		private int _PolicyID;

		/// <summary>
		/// Gets the list of claimable treatments.
		/// </summary>
		public TDentalTreatmentPlanList TreatmentList
		{
			get
			{
				return _TreatmentList;
			}
			set
			{
				_TreatmentList = value;
			}
		}
		private TDentalTreatmentPlanList _TreatmentList;

		#endregion

		//private data
		private static FileableTreatments Instance; 

		//Constructors
		private FileableTreatments() { }


		//GetCore

		private static void GetCore(int PolicyID)
		{
			Instance = new FileableTreatments { PolicyID = PolicyID };
			// DataPortal.Execute returns the executed command, which need not be the object passed
			// in, so Instance is replaced with the returned one before Get reads it.
			Instance = DataPortal.Execute<FileableTreatments>(Instance);
		}


		//Get
		/// <summary>
		/// Get treatments that can be filed for this specific policy.
		/// </summary>
		/// <returns></returns>
		public static FileableTreatments Get(int PolicyID)
		{
			// Instance is a static field, so Get returns whatever GetCore stored in it just
			// before.
			GetCore(PolicyID);
			return Instance;
		}


		#region DataPortal_Execute (Stored Procedures)

		protected override void DataPortal_Execute()
		{
			using (SqlConnection c = new SqlConnection(ADOHelper.ConnectionString))
			{
				c.Open();

				using(SqlCommand cmd = new SqlCommand("usp_GetFileableTreatments_v1", c))
				{
					cmd.CommandType = CommandType.StoredProcedure;

					cmd.Parameters.AddWithValue("@PolicyID", _PolicyID);
										
					using (SafeDataReader dr = new SafeDataReader(cmd.ExecuteReader()))
					{
						FillFileableTreatments(dr);
					}
				}
			}
		}

		#endregion

		private void FillFileableTreatments(SafeDataReader reader)
		{
			// A new list is made on every execute, so a policy with no rows gives an empty list,
			// not null.
			_TreatmentList = TDentalTreatmentPlanList.NewList();

			if (reader.Read())
			{
				do
				{
					this.TreatmentList.Add(new TDentalTreatmentPlan(reader));
				}
				while (reader.Read());
			}		
		}

	}
}
