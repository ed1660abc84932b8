// Stand-in for NTwain (not served by any registry): the TWAIN values and records the project names.
using System;
using System.Reflection;

namespace NTwain.Data
{
    public enum ReturnCode
    {
        Success,
        Failure
    }

    public enum DataGroups
    {
        Image
    }

    public enum SourceEnableMode
    {
        NoUI,
        ShowUI
    }

    public enum PixelType
    {
        RGB
    }

    public enum XferMech
    {
        Native,
        File
    }

    public enum FileFormat
    {
        Bmp
    }

    public enum ConditionCode
    {
        Success,
        OperationError,
        FileNotFound
    }

    /// <summary>The application's identity, handed to the source manager when a session opens.</summary>
    public class TWIdentity
    {
        internal DataGroups DataGroup { get; private set; }
        internal string ProductName { get; private set; }
        internal Version Version { get; private set; }

        public static TWIdentity CreateFromAssembly(DataGroups supportedGroups, Assembly assembly)
        {
            var name = assembly.GetName();
            var product = assembly.GetCustomAttribute<AssemblyProductAttribute>();
            return new TWIdentity
            {
                DataGroup = supportedGroups,
                ProductName = product?.Product ?? name.Name,
                Version = name.Version
            };
        }
    }

    /// <summary>The status a source reports with a failed transfer.</summary>
    public class TWStatus
    {
        public ConditionCode ConditionCode { get; internal set; }
        public int Data { get; internal set; }
    }

    /// <summary>A device event (paper jam, cover open …) reported by a source.</summary>
    public class TWDeviceEvent
    {
        public string DeviceName { get; internal set; }
        public string Event { get; internal set; }
    }
}
