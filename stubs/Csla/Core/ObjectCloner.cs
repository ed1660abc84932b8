// Stand-in for the Csla framework, written from the project's calls.
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Csla.Core
{
    /// <summary>Deep copies a serializable object graph.</summary>
    internal static class ObjectCloner
    {
        public static object Clone(object obj)
        {
            using (var buffer = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(buffer, obj);
                buffer.Position = 0;
                return formatter.Deserialize(buffer);
            }
        }
    }
}
