/*
 * Repeatedly runs usp_Update_Ageing_ByFamily, opening a fresh connection for each pass, until a
 * pass reports that it changed no rows. Each pass's row count goes to OnRecordsUpdated, which adds
 * it to RecordsUpdatedCount and raises RecordsUpdated. Any exception ends the loop, is emailed
 * through RTEmailer and makes UpdateAgeing return false. UpdateCompleted is raised after success
 * or failure.
 */
using System;
using Csla.Data;
using System.ComponentModel;
using System.Data;

namespace DPMS.Business.Financial
{
	public class AgeingUpdater : INotifyPropertyChanged
	{
		#region Events

		public event EventHandler<AgeingRecordsUpdatedArgs> RecordsUpdated;
		public event EventHandler UpdateCompleted;

		#endregion

		#region Properties

		private int _RecordsUpdatedCount = 0;
		public int RecordsUpdatedCount
		{
			get { return _RecordsUpdatedCount; }
			set
			{
				_RecordsUpdatedCount = value;
				OnPropertyChanged("RecordsUpdated");
			}
		}

		#endregion

		#region Event Definitions

		public event PropertyChangedEventHandler PropertyChanged;

		public void OnPropertyChanged(string Property)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(Property));
		}

		#endregion

		public bool UpdateAgeing()
		{
			bool Success = false;

			try
			{
				int RecordsAffected = 0;
				// Reset so the count covers only this run.
				RecordsUpdatedCount = 0;
				String ProcName = "usp_Update_Ageing_ByFamily";
				// The loop stops only when a pass affects zero rows; for passes of 500, 500, 120
				// and 0 rows it runs four times and RecordsUpdatedCount ends at 1120.
				do
				{
					using (var cn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
					{
						cn.Open();
						using (var cm = new System.Data.SqlClient.SqlCommand(ProcName, cn))
						{
							cm.CommandType = CommandType.Text;
							// Each pass may run for up to 1200 seconds before timing out.
							cm.CommandTimeout = 1200;

							using (var dr = new SafeDataReader(cm.ExecuteReader()))
							{
								RecordsAffected = dr.RecordsAffected;
								OnRecordsUpdated(RecordsAffected);
							}
						}
					}

				} while (RecordsAffected != 0);


				Success = true;
			}
			catch(Exception ex)
			{
				Success = false;
				DPMS.Business.Utilities.RTEmailer.SendMail(
																"UpdateAgeing - Exception Caught",
																String.Format("{0}\n\n{1}", ex.Message, Environment.StackTrace));

			}

			OnUpdateCompleted();
			return Success;
		}

		public void OnRecordsUpdated(int RecordsAffected)
		{
			RecordsUpdatedCount += RecordsAffected;
			if (RecordsUpdated != null)
				RecordsUpdated(this, new AgeingRecordsUpdatedArgs() { RecordsAffected = RecordsAffected });
		}

		public void OnUpdateCompleted()
		{
			if (UpdateCompleted != null)
				UpdateCompleted(this, new EventArgs());
		}
	}

	public class AgeingRecordsUpdatedArgs : EventArgs
	{
		public int RecordsAffected { get; set; }
	}
}
