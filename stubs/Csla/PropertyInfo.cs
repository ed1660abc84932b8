// Stand-in for the Csla framework, written from the project's calls.
using System;
using Csla.Core;
using Csla.Core.FieldManager;

namespace Csla
{
    /// <summary>
    /// The description of one registered property: its name, friendly name, type, default value
    /// and how its value is stored.
    /// </summary>
    [Serializable]
    public class PropertyInfo<T> : IPropertyInfo
    {
        public PropertyInfo(string name)
            : this(name, null)
        {
        }

        public PropertyInfo(string name, string friendlyName)
            : this(name, friendlyName, RelationshipTypes.None)
        {
        }

        public PropertyInfo(string name, string friendlyName, RelationshipTypes relationship)
            : this(name, friendlyName, InitialDefault(), relationship)
        {
        }

        public PropertyInfo(string name, string friendlyName, T defaultValue)
            : this(name, friendlyName, defaultValue, RelationshipTypes.None)
        {
        }

        public PropertyInfo(string name, string friendlyName, T defaultValue, RelationshipTypes relationship)
        {
            Name = name;
            _friendlyName = friendlyName;
            DefaultValue = defaultValue;
            RelationshipType = relationship;
        }

        // A string property without a given default starts as an empty string, not null.
        private static T InitialDefault()
        {
            if (typeof(T) == typeof(string))
                return (T)(object)string.Empty;
            return default(T);
        }

        private readonly string _friendlyName;

        public string Name { get; private set; }

        /// <summary>The name shown to users; the property name when none was given.</summary>
        public string FriendlyName
        {
            get { return string.IsNullOrEmpty(_friendlyName) ? Name : _friendlyName; }
        }

        public Type Type
        {
            get { return typeof(T); }
        }

        public T DefaultValue { get; private set; }

        object IPropertyInfo.DefaultValue
        {
            get { return DefaultValue; }
        }

        public RelationshipTypes RelationshipType { get; private set; }

        /// <summary>Creates the holder that keeps this property's value in the field manager.</summary>
        protected virtual IFieldData NewFieldData(string name)
        {
            return new FieldData<T>(name);
        }

        IFieldData IPropertyInfo.NewFieldData(string name)
        {
            return NewFieldData(name);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
