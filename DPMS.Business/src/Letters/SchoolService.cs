/*
 * Creates a new ISchool instance by delegating to the static TSchool.NewTSchool factory.
 */
namespace DPMS.Business.Letters
{
    public class SchoolService : ISchoolService
    {
        public ISchool NewTSchool()
        {
            return TSchool.NewTSchool();
        }
    }
}
