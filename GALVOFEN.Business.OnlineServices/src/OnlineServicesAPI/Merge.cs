using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DPMS.Business.OnlineServices.Merge;

namespace DPMS.Business.OnlineServices
{
    /// <summary>
    /// The online-services client: reads and clears what was submitted online (OnlineServicesDatabase).
    /// </summary>
    public static partial class OnlineServicesAPI
    {
        public static partial class Merge
        {
            /// <summary>
            /// What a patient submitted online about themselves, one row a patient and office.
            /// </summary>
            public static class Patient
            {
                public static BasicMergePatientInfo GetFromOnlineServices(int PatientID, int OfficeID)
                {
                    return OnlineServicesDatabase.Read(
                        "SELECT [PatientID], [FirstName], [MiddleInitial], [LastName], [Address1], [Address2], [City], [State], [Zip], [Email], [Gender], [HomePhone], [WorkPhone], [WorkExt], [CellPhone] FROM [dbo].[OnlinePatients] WHERE [PatientID] = @PatientID AND [OfficeID] = @OfficeID",
                        r => new BasicMergePatientInfo
                        {
                            PatientID = r.GetInt32("PatientID"), FirstName = r.GetString("FirstName"), MiddleInitial = r.GetString("MiddleInitial"),
                            LastName = r.GetString("LastName"), Address1 = r.GetString("Address1"), Address2 = r.GetString("Address2"),
                            City = r.GetString("City"), State = r.GetString("State"), Zip = r.GetString("Zip"), Email = r.GetString("Email"),
                            Gender = r.GetString("Gender"), HomePhone = r.GetString("HomePhone"), WorkPhone = r.GetString("WorkPhone"),
                            WorkExt = r.GetString("WorkExt"), CellPhone = r.GetString("CellPhone"),
                        },
                        "@PatientID", PatientID, "@OfficeID", OfficeID).FirstOrDefault();
                }

                public static void DeleteFromOnlineServices(int PatientID, int OfficeID)
                {
                    OnlineServicesDatabase.Execute("DELETE FROM [dbo].[OnlinePatients] WHERE [PatientID] = @PatientID AND [OfficeID] = @OfficeID",
                        "@PatientID", PatientID, "@OfficeID", OfficeID);
                }
            }

            /// <summary>
            /// What the responsible party (the family's bill party) submitted online.
            /// </summary>
            public static class Family
            {
                public static BasicMergeFamilyInfo GetFromOnlineServices(int FamilyID, int OfficeID)
                {
                    return OnlineServicesDatabase.Read(
                        "SELECT [FamilyID], [FirstName], [MiddleInitial], [LastName], [Address1], [Address2], [City], [State], [Zip], [SSN], [DriversLicense], [HomePhone], [WorkPhone], [WorkExt], [CellPhone] FROM [dbo].[OnlineFamilies] WHERE [FamilyID] = @FamilyID AND [OfficeID] = @OfficeID",
                        r => new BasicMergeFamilyInfo
                        {
                            FamilyID = r.GetInt32("FamilyID"), FirstName = r.GetString("FirstName"), MiddleInitial = r.GetString("MiddleInitial"),
                            LastName = r.GetString("LastName"), Address1 = r.GetString("Address1"), Address2 = r.GetString("Address2"),
                            City = r.GetString("City"), State = r.GetString("State"), Zip = r.GetString("Zip"), SSN = r.GetString("SSN"),
                            DriversLicense = r.GetString("DriversLicense"), HomePhone = r.GetString("HomePhone"), WorkPhone = r.GetString("WorkPhone"),
                            WorkExt = r.GetString("WorkExt"), CellPhone = r.GetString("CellPhone"),
                        },
                        "@FamilyID", FamilyID, "@OfficeID", OfficeID).FirstOrDefault();
                }

                public static void DeleteFromOnlineServices(int FamilyID, int OfficeID)
                {
                    OnlineServicesDatabase.Execute("DELETE FROM [dbo].[OnlineFamilies] WHERE [FamilyID] = @FamilyID AND [OfficeID] = @OfficeID",
                        "@FamilyID", FamilyID, "@OfficeID", OfficeID);
                }
            }

            /// <summary>
            /// The medical-history answers a patient gave online.
            /// </summary>
            public static class MedicalHistory
            {
                public static List<BasicMergeMedicalHistoryInfo> GetFromOnlineServices(int PatientID, int OfficeID)
                {
                    return OnlineServicesDatabase.Read(
                        "SELECT [MedicalHistoryID], [QuestionID], [Question], [Answer] FROM [dbo].[OnlineMedicalHistory] WHERE [PatientID] = @PatientID AND [OfficeID] = @OfficeID ORDER BY [QuestionID]",
                        r => new BasicMergeMedicalHistoryInfo
                        {
                            MedicalHistoryID = r.GetInt32("MedicalHistoryID"), QuestionID = r.GetInt32("QuestionID"),
                            Question = r.GetString("Question"), Answer = r.GetString("Answer"),
                        },
                        "@PatientID", PatientID, "@OfficeID", OfficeID);
                }

                public static void DeleteFromOnlineServices(int PatientID, int OfficeID)
                {
                    OnlineServicesDatabase.Execute("DELETE FROM [dbo].[OnlineMedicalHistory] WHERE [PatientID] = @PatientID AND [OfficeID] = @OfficeID",
                        "@PatientID", PatientID, "@OfficeID", OfficeID);
                }
            }

            /// <summary>
            /// The picture a patient uploaded online.
            /// </summary>
            public static class PatientImage
            {
                public static BasicMergePatientImageInfo GetFromOnlineServices(int PatientID, int OfficeID)
                {
                    return OnlineServicesDatabase.Read(
                        "SELECT [PatientID], [UploadDate], [PatientImage] FROM [dbo].[OnlinePatientImages] WHERE [PatientID] = @PatientID AND [OfficeID] = @OfficeID",
                        r =>
                        {
                            var bytes = ADOHelper.GetBytes(r, "PatientImage");
                            return new BasicMergePatientImageInfo
                            {
                                PatientID = r.GetInt32("PatientID"), UploadDate = r.GetDateTime("UploadDate"),
                                PatientImage = bytes == null || bytes.Length == 0 ? null : Image.FromStream(new MemoryStream(bytes)),
                            };
                        },
                        "@PatientID", PatientID, "@OfficeID", OfficeID).FirstOrDefault();
                }

                public static void RemoveImage(int PatientID, int OfficeID)
                {
                    OnlineServicesDatabase.Execute("DELETE FROM [dbo].[OnlinePatientImages] WHERE [PatientID] = @PatientID AND [OfficeID] = @OfficeID",
                        "@PatientID", PatientID, "@OfficeID", OfficeID);
                }
            }

            /// <summary>
            /// Policies a patient submitted online. The office marks them viewed once merged, and deletes
            /// one when a new policy is made from it.
            /// </summary>
            public static class Insurance
            {
                /// <summary>
                /// Viewed null gives all of the patient's submitted policies; true or false only those.
                /// </summary>
                public static List<BasicMergeInsuranceInfo> GetFromOnlineServices(int PatientID, int OfficeID, bool? Viewed)
                {
                    return OnlineServicesDatabase.Read(
                        "SELECT [MergeInsuranceID], [PatientID], [OfficeID], [MemberID], [SubscriberName], [SubscriberDOB], [CarrierName], [EmployerName], [GroupNameNumber], [CustomerServiceNumber] FROM [dbo].[OnlineInsurance] WHERE [PatientID] = @PatientID AND [OfficeID] = @OfficeID AND (@Viewed IS NULL OR [Viewed] = @Viewed) ORDER BY [MergeInsuranceID]",
                        r => new BasicMergeInsuranceInfo
                        {
                            MergeInsuranceID = r.GetInt32("MergeInsuranceID"), PatientID = r.GetInt32("PatientID"), OfficeID = r.GetInt32("OfficeID"),
                            MemberID = r.GetString("MemberID"), SubscriberName = r.GetString("SubscriberName"), SubscriberDOB = r.GetString("SubscriberDOB"),
                            CarrierName = r.GetString("CarrierName"), EmployerName = r.GetString("EmployerName"),
                            GroupNameNumber = r.GetString("GroupNameNumber"), CustomerServiceNumber = r.GetString("CustomerServiceNumber"),
                        },
                        "@PatientID", PatientID, "@OfficeID", OfficeID, "@Viewed", Viewed);
                }

                public static List<BasicMergeInsuranceInfo> GetUnviewedInsurance(int PatientID, int OfficeID)
                {
                    return GetFromOnlineServices(PatientID, OfficeID, false);
                }

                public static void MarkAsViewed(int PatientID, int OfficeID)
                {
                    OnlineServicesDatabase.Execute("UPDATE [dbo].[OnlineInsurance] SET [Viewed] = 1 WHERE [PatientID] = @PatientID AND [OfficeID] = @OfficeID",
                        "@PatientID", PatientID, "@OfficeID", OfficeID);
                }

                public static void DeleteFromOnlineServices(int MergeInsuranceID)
                {
                    OnlineServicesDatabase.Execute("DELETE FROM [dbo].[OnlineInsurance] WHERE [MergeInsuranceID] = @MergeInsuranceID",
                        "@MergeInsuranceID", MergeInsuranceID);
                }
            }

            /// <summary>
            /// The office's own patient-database questions as a patient answered them online.
            /// </summary>
            public static class PatientDatabase
            {
                public static List<BasicMergePatientDatabaseQuestion> GetFromOnlineServices(int PatientID, int OfficeID)
                {
                    return OnlineServicesDatabase.Read(
                        "SELECT [PatientDatabaseQuestionID], [PatientID], [OfficeID], [HistoryDate], [QuestionID], [QuestionType], [Question], [Answer], [GroupName] FROM [dbo].[OnlinePatientDatabase] WHERE [PatientID] = @PatientID AND [OfficeID] = @OfficeID ORDER BY [QuestionID]",
                        r => new BasicMergePatientDatabaseQuestion
                        {
                            PatientDatabaseQuestionID = r.GetInt32("PatientDatabaseQuestionID"), PatientID = r.GetInt32("PatientID"),
                            OfficeID = r.GetInt32("OfficeID"), HistoryDate = r.GetDateTime("HistoryDate"), QuestionID = r.GetInt32("QuestionID"),
                            QuestionType = r.GetInt32("QuestionType"), Question = r.GetString("Question"), Answer = r.GetString("Answer"),
                            GroupName = r.GetString("GroupName"),
                        },
                        "@PatientID", PatientID, "@OfficeID", OfficeID);
                }

                public static void DeleteFromOnlineServices(int PatientID, int OfficeID)
                {
                    OnlineServicesDatabase.Execute("DELETE FROM [dbo].[OnlinePatientDatabase] WHERE [PatientID] = @PatientID AND [OfficeID] = @OfficeID",
                        "@PatientID", PatientID, "@OfficeID", OfficeID);
                }
            }
        }
    }
}
