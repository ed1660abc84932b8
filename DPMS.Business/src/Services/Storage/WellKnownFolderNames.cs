/*
 * Folder names held as string constants, so the same text is used wherever they appear. AllNames
 * collects six of them in declaration order, which is every constant except All.
 */
namespace DPMS.Business.Services.Storage
{
    public static class WellKnownFolderNames
    {
        public const string All = "All";
        public const string Financial = "Financial";
        public const string TreatmentChart = "Treatment Chart";
        public const string Insurance = "Insurance";
        public const string OnlineServiceForms = "Online Service Forms";
        public const string PatientImages = "Patient Images";
        public const string Statements = "Statements";

        public static string[] AllNames = new[]{
            Financial,
            TreatmentChart,
            Insurance,
            OnlineServiceForms,
            PatientImages,
            Statements };
    }
}
