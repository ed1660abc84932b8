/*
 * Builds storage path strings: the document root, family and patient roots, roots by demographic
 * type or by listing, thumbnail roots, statement folders and logo locations.
 */
namespace DPMS.Business.Services.Storage
{
    public interface IBaseStorageService
    {
        string DocumentRootPath();
        string FamilyRootPath(int familyId);
        string GetRootPath(FileCabinetDemographicType demoType, int id);
        string GetRootPath(FileCabinetListing listing);
        string GetThumbnailRootPath(FileCabinetDemographicType demoType, int id);
        string PatientRootPath(int patientId);

        string EServicesRoot();
        string EServices_Statements();
        /// <summary>
        /// This method and the ones below take an optional filename that defaults to an empty
        /// string, so callers may leave it out.
        /// </summary>
        string EServices_Statements_Processing(string filename = "");
        string EServices_Statements_Done(string filename = "");

        string Logo_Practice(string filename = "");
        string Logo_Statement(string filename = "");
    }
}
