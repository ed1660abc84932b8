/*
 * Holds a settable account name, access key and container name for an Azure storage container.
 */
namespace DPMS.Business.Services
{
    public interface IAzureContainerConfig
    {
        #region Properties

        string AccessKey { get; set; }
        string AccountName { get; set; }
        string ContainerName { get; set; }

        #endregion
    }
}
