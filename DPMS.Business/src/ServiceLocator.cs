using Microsoft.Extensions.DependencyInjection;

namespace DPMS.Business
{
    /// <summary>
    /// The services the program's start registers (the provider its service collection builds);
    /// read wherever a service is needed.
    /// </summary>
    public static class ServiceLocator
    {
        public static ServiceProvider ServiceProvider { get; set; }
    }
}
