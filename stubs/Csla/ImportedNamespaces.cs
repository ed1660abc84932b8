// Stand-in for the Csla framework, written from the project's calls.
// The project's files import these namespaces but call nothing in them; an internal type makes
// each namespace exist so that the using directives resolve.
namespace Csla.Security { internal static class NamespaceMarker { } }
namespace Csla.Serialization { internal static class NamespaceMarker { } }
namespace Csla.Serialization.Mobile { internal static class NamespaceMarker { } }
namespace Csla.Validation { internal static class NamespaceMarker { } }
namespace Csla.DataPortalClient { internal static class NamespaceMarker { } }
namespace Csla.Reflection { internal static class NamespaceMarker { } }
namespace Csla.Encryption { internal static class NamespaceMarker { } }
namespace Csla.OSI { internal static class NamespaceMarker { } }
namespace Csla.OSI.Data { internal static class NamespaceMarker { } }
namespace Csla.Data.OptomisticConcurrency { internal static class NamespaceMarker { } }

namespace Csla.Configuration
{
    /// <summary>Named by a using alias in the project; nothing in it is called.</summary>
    public static class ConfigurationManager { }
}
