// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Csla.Core
{
    /// <summary>
    /// Reads and writes a registered property of any object: from its field manager when the
    /// value is managed there, otherwise through the object's own .NET property.
    /// </summary>
    internal static class PropertyAccess
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;
        private static readonly Dictionary<string, System.Reflection.PropertyInfo> _cache = new Dictionary<string, System.Reflection.PropertyInfo>();

        private static System.Reflection.PropertyInfo Find(Type type, string name)
        {
            var key = type.AssemblyQualifiedName + "|" + name;
            lock (_cache)
            {
                System.Reflection.PropertyInfo result;
                if (_cache.TryGetValue(key, out result))
                    return result;
                for (var t = type; t != null && result == null; t = t.BaseType)
                {
                    try
                    {
                        result = t.GetProperty(name, Flags | BindingFlags.DeclaredOnly);
                    }
                    catch (AmbiguousMatchException)
                    {
                        result = Array.Find(t.GetProperties(Flags | BindingFlags.DeclaredOnly), p => p.Name == name && p.GetIndexParameters().Length == 0);
                    }
                }
                _cache[key] = result;
                return result;
            }
        }

        public static object Read(object target, IPropertyInfo property)
        {
            var managed = target as IManagedProperties;
            if (managed != null && managed.HasManagedValue(property))
                return managed.ReadManaged(property);
            var pi = Find(target.GetType(), property.Name);
            if (pi == null || !pi.CanRead)
                return managed != null ? managed.ReadManaged(property) : property.DefaultValue;
            using (managed != null ? managed.Bypass() : null)
                return pi.GetValue(target, null);
        }

        [ThreadStatic]
        private static List<KeyValuePair<object, string>> _reading;

        /// <summary>
        /// Reads a private-field property through its .NET property for the object's own
        /// ReadProperty; a getter that itself reads the property the managed way gets the default.
        /// </summary>
        public static object ReadOnce(object target, IPropertyInfo property)
        {
            if (_reading == null)
                _reading = new List<KeyValuePair<object, string>>();
            if (_reading.Exists(r => ReferenceEquals(r.Key, target) && r.Value == property.Name))
                return property.DefaultValue;
            _reading.Add(new KeyValuePair<object, string>(target, property.Name));
            try
            {
                return Read(target, property);
            }
            finally
            {
                _reading.RemoveAt(_reading.Count - 1);
            }
        }

        public static void Load(object target, IPropertyInfo property, object value)
        {
            var managed = target as IManagedProperties;
            var pi = (property.RelationshipType & RelationshipTypes.PrivateField) != 0 || managed == null
                ? Find(target.GetType(), property.Name) : null;
            if (pi == null || !pi.CanWrite)
            {
                if (managed == null)
                    throw new InvalidOperationException(string.Format("Property {0} can not be loaded on {1}.", property.Name, target.GetType().Name));
                managed.LoadManaged(property, value);
                return;
            }
            using (managed != null ? managed.Bypass() : null)
                pi.SetValue(target, Coerce(value, pi.PropertyType), null);
        }

        /// <summary>Turns a value read from a data source into the property's type.</summary>
        public static object Coerce(object value, Type type)
        {
            if (value == null || value is DBNull)
            {
                if (type.IsValueType && Nullable.GetUnderlyingType(type) == null)
                    return Activator.CreateInstance(type);
                if (type == typeof(string))
                    return null;
                return null;
            }
            if (type.IsInstanceOfType(value))
                return value;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsEnum)
                return value is string ? Enum.Parse(target, (string)value) : Enum.ToObject(target, value);
            if (target == typeof(Guid))
                return value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
            return Convert.ChangeType(value, target, System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>An object that keeps managed property values (the business object bases).</summary>
    internal interface IManagedProperties
    {
        bool HasManagedValue(IPropertyInfo property);
        object ReadManaged(IPropertyInfo property);
        void LoadManaged(IPropertyInfo property, object value);
        IDisposable Bypass();
    }

    /// <summary>Switches property checks off while it lives.</summary>
    internal sealed class BypassScope : IDisposable
    {
        private readonly Action _end;
        private bool _done;

        public BypassScope(Action begin, Action end)
        {
            begin();
            _end = end;
        }

        public void Dispose()
        {
            if (_done) return;
            _done = true;
            _end();
        }
    }
}
