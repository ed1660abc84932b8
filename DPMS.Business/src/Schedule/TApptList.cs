/*
 * Loads tAppt rows into an editable list of TAppt objects and offers scheduling queries and
 * updates over them. Each query method fills a TApptCriteria with where text, StateBag parameters
 * or typed filter fields, then calls Get, which sends it through the CSLA data portal to
 * DataPortal_Fetch. After every fetch, OnFetched makes one more query for resolution rows and
 * copies each matching reason description onto its appointment. RemoveAppts and
 * FillSlotWithTheSameAppt change data. The first sets a status on appointments that have no
 * patient and saves them; the second saves a new status -2 slot for the time left over after a new
 * appointment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using Csla;
using Csla.Data;
using DPMS.Business.Maint;
using Pritavik.Data.SmileLink;
using System.Linq;

namespace DPMS.Business.Schedule
{
	/// <summary>
	/// TApptList (dynamic list).<br/>
	/// This is a generated <see cref="TApptList"/> business object.
	/// </summary>
	[Serializable()]
	public class TApptList : DynamicListBase<TAppt>, DPMS.Business.Interfaces.IListRecordsetSupport
	{
		#region Business Methods

		protected void AddAuthorizationRules()
		{
		}

		#endregion

		#region Custom Methods

        /// <summary>
        /// An empty array returns an empty list without a query, because IN () is not valid SQL; a
        /// null array throws on Length. The IDs are joined into the where text, so {4, 7} gives
        /// WHERE ApptID IN (4,7).
        /// </summary>
        public static TApptList GetFromApptIDArray(int[] list)
        {
			if (list.Length == 0)
				return NewList();
			return Get(new TApptCriteria { WhereClause = $"WHERE ApptID IN ({string.Join(",", list)})" });
		}

        
        public static TApptList GetByDateRange(DateTime start, DateTime end)
        {
        	// The range is half-open: start is included and end is not, and only rows with statcd
        	// below 1000 are returned.
        	return Get(new TApptCriteria{  WhereClause = " where statcd < @statcd and dtappt >= @dtapptStart and dtappt < @dtapptEnd"
        						, StateBag = {  {"dtapptStart",start}
        							          , {"dtapptend",end}
        							          , {"statcd",1000} }});    	
        }
        
        public static TApptList GetByDateStatusChairMinutes(DateTime apptDate, int statcd, int chair, int minutes)
        {
        	// Each int is narrowed to short by Convert.ToInt16, which throws OverflowException for
        	// values outside -32768 to 32767.
        	return Get(new TApptCriteria{  Dtappt = apptDate
						      			 , Statcd = Convert.ToInt16(statcd)
						      			 , Chairid = Convert.ToInt16(chair)
						      			 , Minutes = Convert.ToInt16(minutes) });    	
        }
        
        public static TApptList GetFutureApptForPatsArray(int[] patsNumbers, DateTime apptDate)
        {
			// Uses the same empty-array shortcut as GetFromApptIDArray. Patient numbers are joined
			// into the IN list, while the date and status 0 are passed as parameters.
			if (patsNumbers.Length == 0)
				return NewList();
			return Get(new TApptCriteria { WhereClause = $" where  statcd = @statcd and dtappt >= @apptDate and patsNumber IN ({string.Join(",", patsNumbers)})"
										 , StateBag = {  {"apptDate",apptDate}
        							          		   , {"statcd",0} } });

		}

        public static TApptList GetFutureApptForPats(int patsNumber, DateTime apptDate)
        {
        	// The ordering is part of the where text, so matches come back with the latest dtappt
        	// first.
        	return Get(new TApptCriteria{  WhereClause = " where  statcd = @statcd and dtappt >= @apptDate and patsNumber=@patsNumber order by dtappt desc"
        						, StateBag = {  {"apptDate",apptDate}
        							          , {"patsNumber",patsNumber}
        							          , {"statcd",0} }});    	
        }
        public static TApptList GetAllApptForPats(int patsNumber)
        {
            // Returns only rows with status below 1000, so rows that RemoveAppts marks with 1098
            // are left out.
            return Get(new TApptCriteria
            {
                WhereClause = " where   statcd < @statcd and patsNumber=@patsNumber",
                StateBag = { 
        							           {"patsNumber",patsNumber}
        							          , {"statcd",1000} }
            });
        }

        public static TApptList GetAllUnresolvedAppts(DateTime apptDate)
        { 
            // Status 0 is written into the SQL text and only apptDate is a parameter; an
            // appointment at exactly apptDate is excluded.
            return Get(new TApptCriteria { WhereClause = " where statcd = 0 and dtappt < @apptDate", StateBag = { { "apptDate", apptDate } } } ); 
        }

        //Get All Template SLots with a Starttime >= apptStart and < apptend
        public static TApptList GetAllTemplateSlotFromAGivenTime(DateTime apptStart, DateTime apptEnd)
        {
            // Matches the slots that FillSlotWithTheSameAppt saves: no patient and status -2.
            return Get(new TApptCriteria { StateBag = { { "statcd", -2 }, { "dtapptStart", apptStart }, { "dtapptEnd", apptEnd } }, WhereClause = "where PatsNumber is null and statcd = @statcd and dtappt >= @dtapptStart and dtappt < @dtapptEnd" });
        }

        public static void RemoveAppts(Int32[] apptId, TAppt newApptAdd)
        {
            int count = 1;
            // Fetches the given IDs; an empty array returns an empty list, so nothing is saved.
            TApptList list = GetFromApptIDArray(apptId);
            foreach (var appt in list)
            {
                // Only appointments with no patient are changed, and each one is saved on its own
                // with a separate Save call.
                if (appt.PatsNumber == null)
                {
                    appt.Statcd = 1098;
                    appt.Save();
                }
                ++count;

            }
        }

        public static void FillSlotWithTheSameAppt(TAppt appt, TAppt newApptAdd)
        {

            // The leftover slot runs from the end of the new appointment to the end of the old
            // one. Example: old at 9:00 for 60 minutes ends at 10:00, new at 9:00 for 30 minutes
            // ends at 9:30, which gives a 30-minute slot starting at 9:30.
            DateTime start = newApptAdd.Dtappt.AddMinutes(newApptAdd.Minutes);
            DateTime end = appt.Dtappt.AddMinutes(appt.Minutes);

            TimeSpan tm = end.Subtract(start);

            // Gaps under 5 minutes create nothing, and neither do negative gaps when the new
            // appointment runs past the old one.
            if (tm.TotalMinutes >= 5)
            {
                // The slot copies chair, task code, notes and subtype from the old appointment;
                // its length is the gap rounded to whole minutes as a short.
                var k = TAppt.CreateNewAppointment(null, start,appt.Chairid, Convert.ToInt16(tm.TotalMinutes),null, Convert.ToInt16(appt.Taskcd), appt.Apptnotes, appt.Tasksubtype);

                k.Statcd = -2;
                k.Save();
            }
        }

        public static TApptList GetConflictingAppointments_ByDateChair(DateTime apptDate, short chairID)
        {
            string whereStatement = string.Empty;
            // Both filters find appointments that have a patient at exactly this time and chair.
            // When TConfig.Current.AllowApptOnDNS is true, status 5 is also excluded, so those
            // rows do not count as conflicts.
            if (TConfig.Current.AllowApptOnDNS)
            {
                whereStatement = " where dtappt = @apptDate and chairID=@chairID and patsnumber is not null and statcd not in (-2,-1,2,3,5,6,8) order by dtappt desc";
            }
            else
            {
                whereStatement = " where dtappt = @apptDate and chairID=@chairID and patsnumber is not null and statcd not in (-2,-1,2,3,6,8) order by dtappt desc";
            }
            return Get(new TApptCriteria
            {
                WhereClause = whereStatement
                
                , StateBag = { 
        				 {"apptDate",apptDate}
						, {"chairID", chairID }
						}
			});    	
        }
       
        
		
		#endregion
				
		#region Factory Methods

		[Csla.RunLocal]
		protected void DataPortal_Create()
		{
		}
		
		private void DataPortal_Fetch(TApptCriteria criteria)
		{
			// Notifications stay off while rows are added and are switched back on before
			// OnFetched runs.
			this.RaiseListChangedEvents = false;
			string selectText = string.Empty;			
			// A non-empty _procName replaces the SELECT, and the command then runs as a stored
			// procedure.
			if (criteria._procName != string.Empty) {
				selectText = criteria._procName;
			} else { 
				// {2} is the top clause after SELECT, {0} is the where text and {1} is the
				// order-by text; WhereClause strings from the methods above land in {0}.
				selectText = String.Format("SELECT {2} [apptid], [dtappt], [chairid], [PatsNumber], [patintid], [taskcd], [minutes], [statcd], [apptnotes], [userid], [dtmodfd], [uploaded], [Provider], [ConfirmStatus], [ConfirmNotes], [dtcreated], [dtresolved], [tasksubtype], [OfficeID], [MiscSettings] FROM [dbo].[tAppt] {0} {1}", criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());
			}			
						
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
								
				using (SqlCommand cm = new SqlCommand(selectText, cn)) {
							
					if (criteria._procName != string.Empty)
						cm.CommandType = CommandType.StoredProcedure;

    			    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
    			    
					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						if (dr.Read()) {
							do {
								this.Add(new TAppt(dr));
							}while (dr.Read());
						}
					}	
				}
			}
				
			this.RaiseListChangedEvents = true;
			// Runs after every fetch, including empty ones; an empty list makes GetByApptIdArray
			// return an empty list without a query.
			OnFetched();


		}
  
        public System.Collections.IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
        {
        	// The explicit cast throws InvalidCastException if the criteria is of another type.
        	return TApptList.Get((TApptCriteria)criteria);
        }

        public static TApptList Get(TApptCriteria criteria)
        {
            return DataPortal.Fetch<TApptList>(criteria);    
        }
        
        private TApptList()
		{
			// Lets bound controls add rows; each new row comes from AddNewCore.
			AllowNew = true;
		}

		protected override TAppt AddNewCore()
		{
			TAppt retval = TAppt.NewTAppt();
			// The factory is called a second time only when the first call returns null.
			if (retval == null)
			{
				retval = TAppt.NewTAppt();
			}
			this.Add(retval);
			return retval;
		}
		
		/// <summary>
        /// Factory method. Creates an empty object.
        /// </summary>
        /// <returns>A reference to the created object.</returns>
        public static TApptList NewList()
        {
        	return DataPortal.Create<TApptList>();    
        }
        
        
        /// <summary>
		/// Retrieves an object based on the
		/// primary key.
		/// </summary>
		public static TApptList GetByApptid(int apptid)
        {
        	return DataPortal.Fetch<TApptList>(new TApptCriteria{Apptid = apptid});    	
        }
        
        /// <summary>
        /// Factory method. Fetch all objects from list.
        /// </summary>
        /// <returns>A reference to the created object.</returns>
        public static TApptList GetAll()
        {
            return DataPortal.Fetch<TApptList>(new TApptCriteria());    
        }

       

        /// <summary>
        /// Costs one extra query per fetch. Each resolution row is matched to an appointment by
        /// ApptID with a linear search, and rows whose appointment is not in this list are skipped.
        /// If several resolutions share an ApptID, the last one read wins.
        /// </summary>
        private void OnFetched()
        {
			//Get Resolution Codes.
			//Get the Appointment Resolution Coding
			//1 Get the appointment resolutions (db call)
			TApptResolutionList res = TApptResolutionList.GetByApptIdArray(this.Select(x => x.Apptid).ToArray());
			foreach (var item in res)
			{
				//2 Get the resolution appt
				var appt = this.FirstOrDefault(x => x.Apptid == item.ApptID);
				//3 Set resolution property
				if (appt != null)
				{
					appt.ApptResolutionDesc = item.ReasonDesc;
				}
			}

		}

		public static bool Exists(TApptCriteria criteria)
        {
        	// Delegates to TAppt.Exists and loads no list.
        	return TAppt.Exists(criteria);
        }
        
		#endregion
	}
}
