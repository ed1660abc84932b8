/*
 * Contract for writing EFT return records as XML, locally or through the document file service,
 * and for the UpdateARNumbers database step.
 */
using DPMS.Business.Services;

namespace DPMS.EFT.Library
{
    public interface IEftReturnService
    {
        void UpdateARNumbers();
        bool ToXmlFile(string basePath, EFTReturn eftReturn);
        bool ToXmlFile_Azure(string basePath, AzureContainerConfig azureContainerConfig, EFTReturn eftReturn);
    }
}
