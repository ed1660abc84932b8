/*
 * Plain settable holder for the storage account name, access key and container name that
 * AzureContainerService reads when opening the blob container.
 */
namespace DPMS.Business.Services
{
    public interface IAzureContainerConfig
    {
        string AccountName { get; set; }
        string AccessKey { get; set; }
        string ContainerName { get; set; }
    }

    public class AzureContainerConfig : IAzureContainerConfig
    {
        public string AccountName { get; set; }
        public string AccessKey { get; set; }
        public string ContainerName { get; set; }
    }
}
