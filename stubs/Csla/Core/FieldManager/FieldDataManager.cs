// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Csla.Core.FieldManager
{
    /// <summary>
    /// Keeps the values of an object's managed properties (those not stored in private fields),
    /// including child objects, and answers for their dirty and valid state.
    /// </summary>
    [Serializable]
    public class FieldDataManager
    {
        private readonly Dictionary<string, IFieldData> _fields = new Dictionary<string, IFieldData>();
        private readonly Type _ownerType;

        internal FieldDataManager(Type ownerType)
        {
            _ownerType = ownerType;
        }

        public bool FieldExists(IPropertyInfo property)
        {
            return _fields.ContainsKey(property.Name);
        }

        public IFieldData GetFieldData(IPropertyInfo property)
        {
            IFieldData data;
            _fields.TryGetValue(property.Name, out data);
            return data;
        }

        internal IFieldData GetOrCreateFieldData(IPropertyInfo property)
        {
            IFieldData data;
            if (!_fields.TryGetValue(property.Name, out data))
            {
                data = property.NewFieldData(property.Name);
                _fields.Add(property.Name, data);
            }
            return data;
        }

        internal object GetValue(IPropertyInfo property)
        {
            var data = GetFieldData(property);
            return data == null ? property.DefaultValue : data.Value;
        }

        /// <summary>Stores a value as loaded (not a change).</summary>
        internal void LoadValue(IPropertyInfo property, object value)
        {
            var data = GetOrCreateFieldData(property);
            data.Value = value;
            data.MarkClean();
        }

        internal void SetValue(IPropertyInfo property, object value)
        {
            GetOrCreateFieldData(property).Value = value;
        }

        public List<IPropertyInfo> GetRegisteredProperties()
        {
            return PropertyInfoManager.GetRegisteredProperties(_ownerType);
        }

        /// <summary>The child objects held in managed fields.</summary>
        public IEnumerable<object> GetChildren()
        {
            return _fields.Values.Select(f => f.Value).Where(v => v is IEditableChild).ToList();
        }

        public bool IsDirty()
        {
            foreach (var field in _fields.Values)
            {
                var status = field.Value as ITrackStatus;
                if (status != null ? status.IsDirty : field.IsDirty)
                    return true;
            }
            return false;
        }

        /// <summary>True when no managed field holds a value of its own that has changed.</summary>
        internal bool IsSelfDirty()
        {
            return _fields.Values.Any(f => !(f.Value is ITrackStatus) && f.IsDirty);
        }

        public bool IsValid()
        {
            return _fields.Values.Select(f => f.Value as ITrackStatus).All(s => s == null || s.IsValid);
        }

        public void MarkClean()
        {
            foreach (var field in _fields.Values)
                field.MarkClean();
        }

        /// <summary>Saves every child held in a managed field through the child data portal.</summary>
        public void UpdateChildren(params object[] parameters)
        {
            foreach (var child in GetChildren())
                DataPortal.UpdateChild(child, parameters);
        }

        internal IEnumerable<IFieldData> Fields
        {
            get { return _fields.Values; }
        }
    }
}
