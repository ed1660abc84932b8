/*
 * Pairs a medical history question with its answer by ID.
 */
namespace DPMS.Business.OnlineServices.Merge.Interfaces
{
	public interface IHaveMergeMedicalHistoryInfo
	{
		int  MedicalHistoryID { get; set; }
		int  QuestionID { get; set; }
		string  Question { get; set; }
		string  Answer { get; set; }

	}
}
