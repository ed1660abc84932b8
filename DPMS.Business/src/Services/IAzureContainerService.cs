/*
 * Returns a CloudBlobContainer from the Azure Storage blob library.
 */
using Microsoft.Azure.Storage.Blob;

namespace DPMS.Business.Services
{
    public interface IAzureContainerService
    {
        CloudBlobContainer GetBlobContainer();
    }
}
