/*
 * Creates a new IOCADocSpecialty instance by delegating to the static
 * TOCADocSpecialty.NewTOCADocSpecialty factory.
 */
namespace DPMS.Business.Letters
{
    public class OCADocSpecialtyService : IOCADocSpecialtyService
    {
        public IOCADocSpecialty NewTOCADocSpecialty()
        {
            return TOCADocSpecialty.NewTOCADocSpecialty();
        }
    }
}
