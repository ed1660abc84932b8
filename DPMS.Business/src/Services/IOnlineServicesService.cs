/*
 * Asynchronously pre-registers a patient together with a responsible party and returns a success
 * flag.
 */
using System.Threading.Tasks;

namespace DPMS.Business.Services
{
    public interface IOnlineServicesService
    {
        Task<bool> PreRegister(Personal.TPat patient, Personal.TBillParty responsibleParty);
    }
}
