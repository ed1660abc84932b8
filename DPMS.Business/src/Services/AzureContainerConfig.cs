/*
 * Carries the account name, access key and container name used to open the blob container.
 */
namespace DPMS.Business.Services
{
    public class AzureContainerConfig : IAzureContainerConfig
    {
        public string AccountName { get; set; }
        public string AccessKey { get; set; }
        public string ContainerName { get; set; }
    }
}
