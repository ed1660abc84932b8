using System;

namespace DPMS.Business
{
    /// <summary>
    /// The services the program's start registers; read wherever a service is needed.
    /// </summary>
    public static class ServiceLocator
    {
        public static IServiceProvider ServiceProvider { get; set; }
    }
}
