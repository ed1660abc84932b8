// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.Collections.Generic;

namespace Csla.Core.FieldManager
{
    /// <summary>The properties each business type has registered.</summary>
    public static class PropertyInfoManager
    {
        private static readonly Dictionary<Type, List<IPropertyInfo>> _registered = new Dictionary<Type, List<IPropertyInfo>>();

        internal static P Register<P>(Type objectType, P info) where P : IPropertyInfo
        {
            lock (_registered)
            {
                List<IPropertyInfo> list;
                if (!_registered.TryGetValue(objectType, out list))
                {
                    list = new List<IPropertyInfo>();
                    _registered.Add(objectType, list);
                }
                if (list.Exists(p => p.Name == info.Name))
                    throw new InvalidOperationException(string.Format("Property {0} is registered twice on {1}.", info.Name, objectType.FullName));
                list.Add(info);
            }
            return info;
        }

        /// <summary>The properties registered by the type and its base types, base types first.</summary>
        public static List<IPropertyInfo> GetRegisteredProperties(Type objectType)
        {
            // Registration happens in static field initialisers, so make sure they have run.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(objectType.TypeHandle);
            var chain = new List<Type>();
            for (var t = objectType; t != null && t != typeof(object); t = t.BaseType)
                chain.Insert(0, t);
            var result = new List<IPropertyInfo>();
            lock (_registered)
            {
                foreach (var t in chain)
                {
                    List<IPropertyInfo> list;
                    if (_registered.TryGetValue(t, out list))
                        result.AddRange(list);
                }
            }
            return result;
        }
    }
}
