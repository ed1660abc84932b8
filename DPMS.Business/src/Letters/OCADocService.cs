/*
 * Creates a new IOCADoc instance by delegating to the static TOCADoc.NewTOCADoc factory.
 */
namespace DPMS.Business.Letters
{
    public class OCADocService : IOCADocService
    {
        public IOCADoc NewTOCADoc()
        {
            return TOCADoc.NewTOCADoc();
        }
    }
}
