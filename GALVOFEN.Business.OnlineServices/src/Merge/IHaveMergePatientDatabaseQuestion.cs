/*
 * Describes one patient database answer exchanged during a merge, tied to a patient and office,
 * with its question, type and group.
 */
using System;

namespace DPMS.Business.OnlineServices.Merge
{
    public interface IHaveMergePatientDatabaseQuestion
    {
        int PatientDatabaseQuestionID { get; set; }
        int PatientID { get; set; }
        int OfficeID { get; set; }
        DateTime HistoryDate { get; set; }
        int QuestionID { get; set; }    // fieldID
        int QuestionType { get; set; }
        string Question { get; set; }
        string Answer { get; set; }
        string GroupName { get; set; }
    }
}
