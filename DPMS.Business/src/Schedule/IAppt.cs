using System;

namespace DPMS.Business.Schedule
{

	/// <summary>
	/// Defining as an interface to deal with an issue with pulling older scheduling data into a group schedule
	/// </summary>
	public interface IAppt
	{
        #region Properties
	    int Apptid { get; }
	    int? PatsNumber { get; set; }
	    short Statcd { get; set; }
	    DateTime Dtappt { get; set; }
	    short Chairid { get; set; }
	    int Provider { get; set; }
	    string Apptnotes { get; set; }
	    string Taskdesclong { get; set; }
	    /// <summary>
	    /// Read-only text built for display.
	    /// </summary>
	    string ApptLongDesc { get; }
        #endregion
	}
}
