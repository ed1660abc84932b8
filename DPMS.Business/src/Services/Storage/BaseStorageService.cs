/*
 * Builds relative storage paths by joining fixed folder names with forward slashes. It covers
 * document roots per family and patient id, thumbnail folders under those roots, the e-services
 * statement processing and done folders, and the logo folders. An optional filename that is null,
 * empty or whitespace gives just the folder path.
 */
namespace DPMS.Business.Services.Storage
{
    public class BaseStorageService : IBaseStorageService
    {
        /// <summary>
        /// These constants form the folder tree, for example docs/family/{id}/thumbnails.
        /// </summary>
        private const string _DocumentsRoot = "docs";
        private const string _FamilyRoot = _DocumentsRoot + "/family";
        private const string _PatientRoot = _DocumentsRoot + "/patient";
        private const string _ThumbnailsRoot = "thumbnails";
        private const string _EServicesRoot = "eservices";
        private const string _EServicesStatements = "statements";
        private const string _FileProcessor_Processing = "processing";
        private const string _FileProcessor_Done = "done";
        private const string _LogoRoot = "images";
        private const string _LogoPractice = "practicelogo";
        private const string _LogoStatement = "statementlogo";

        public string DocumentRootPath()
        {
            return _DocumentsRoot;
        }

        /// <summary>
        /// For example, family 42 gives "docs/family/42".
        /// </summary>
        public string FamilyRootPath(int familyId)
        {
            return $"{_FamilyRoot}/{familyId}";
        }

        public string PatientRootPath(int patientId)
        {
            return $"{_PatientRoot}/{patientId}";
        }

        /// <summary>
        /// Only Family and Patient are mapped; any other type throws NotSupportedException.
        /// </summary>
        public string GetRootPath(FileCabinetDemographicType demoType, int id)
        {
            switch (demoType)
            {
                case FileCabinetDemographicType.Family:
                    return FamilyRootPath(id);
                case FileCabinetDemographicType.Patient:
                    return PatientRootPath(id);
                default:
                    throw new System.NotSupportedException($"{demoType} not supported");
            }
        }

        /// <summary>
        /// For example, Patient 7 gives "docs/patient/7/thumbnails".
        /// </summary>
        public string GetThumbnailRootPath(FileCabinetDemographicType demoType, int id)
        {
            switch (demoType)
            {
                case FileCabinetDemographicType.Family:
                    return $"{FamilyRootPath(id)}/{_ThumbnailsRoot}";
                case FileCabinetDemographicType.Patient:
                    return $"{PatientRootPath(id)}/{_ThumbnailsRoot}";
                default:
                    throw new System.NotSupportedException($"{demoType} not supported");
            }
        }

        /// <summary>
        /// This cuts the filename at its last '.' and removes every "/thumbnails" segment. For
        /// example, "docs/family/42/thumbnails/scan.jpg" gives "docs/family/42/scan", the same
        /// value as for the document itself. A filename without a '.' makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string GetRootPath(FileCabinetListing listing)
        {
            return listing.Filename.Substring(0, listing.Filename.LastIndexOf('.')).Replace($"/{_ThumbnailsRoot}", "");
        }

        public string EServicesRoot()
        {
            return _EServicesRoot;
        }

        public string EServices_Statements()
        {
            return $"{_EServicesRoot}/{_EServicesStatements}";
        }

        /// <summary>
        /// For example, "a.pdf" gives "eservices/statements/processing/a.pdf".
        /// </summary>
        public string EServices_Statements_Processing(string filename = "")
        {
            return $"{_EServicesRoot}/{_EServicesStatements}/{_FileProcessor_Processing}" + (string.IsNullOrWhiteSpace(filename) ? "" : "/" + filename);
        }

        public string EServices_Statements_Done(string filename = "")
        {
            return $"{_EServicesRoot}/{_EServicesStatements}/{_FileProcessor_Done}" + (string.IsNullOrWhiteSpace(filename) ? "" : "/" + filename);
        }

        public string Logo_Practice(string filename = "")
        {
            return $"{_LogoRoot}/{_LogoPractice}" + (string.IsNullOrWhiteSpace(filename) ? "" : "/" + filename);
        }

        public string Logo_Statement(string filename = "")
        {
            return $"{_LogoRoot}/{_LogoStatement}" + (string.IsNullOrWhiteSpace(filename) ? "" : "/" + filename);
        }
    }
}
