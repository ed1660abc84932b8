/*
 * Carries a patient's image with its upload date for merging.
 */
using System;
using System.Drawing;

namespace DPMS.Business.OnlineServices.Merge.Interfaces
{
	public interface IHaveMergePatientImageInfo
	{
		int  PatientID { get; set; }
		DateTime UploadDate { get; set; }
		Image PatientImage { get; set; }
	}
}
