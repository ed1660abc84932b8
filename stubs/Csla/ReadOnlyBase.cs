// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using Csla.Core;
using Csla.Core.FieldManager;
using Csla.Rules;

namespace Csla
{
    /// <summary>A read-only business object: registered properties that only its own code loads.</summary>
    [Serializable]
    public abstract class ReadOnlyBase<T> : IManagedProperties, IRulesOwner, ICloneable, INotifyPropertyChanged
        where T : ReadOnlyBase<T>
    {
        private FieldDataManager _fieldManager;
        private BusinessRules _businessRules;
        [NonSerialized]
        private int _bypass;

        protected ReadOnlyBase()
        {
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> propertyLambdaExpression)
        {
            return Registration.Register<T, P>(propertyLambdaExpression, null, default(P), false, RelationshipTypes.None);
        }

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> propertyLambdaExpression, string friendlyName)
        {
            return Registration.Register<T, P>(propertyLambdaExpression, friendlyName, default(P), false, RelationshipTypes.None);
        }

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> propertyLambdaExpression, RelationshipTypes relationship)
        {
            return Registration.Register<T, P>(propertyLambdaExpression, null, default(P), false, relationship);
        }

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> propertyLambdaExpression, string friendlyName, RelationshipTypes relationship)
        {
            return Registration.Register<T, P>(propertyLambdaExpression, friendlyName, default(P), false, relationship);
        }

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> propertyLambdaExpression, string friendlyName, P defaultValue)
        {
            return Registration.Register<T, P>(propertyLambdaExpression, friendlyName, defaultValue, true, RelationshipTypes.None);
        }

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> propertyLambdaExpression, string friendlyName, P defaultValue, RelationshipTypes relationship)
        {
            return Registration.Register<T, P>(propertyLambdaExpression, friendlyName, defaultValue, true, relationship);
        }

        protected FieldDataManager FieldManager
        {
            get
            {
                if (_fieldManager == null)
                    _fieldManager = new FieldDataManager(GetType());
                return _fieldManager;
            }
        }

        protected BusinessRules BusinessRules
        {
            get
            {
                if (_businessRules == null)
                    _businessRules = new BusinessRules(this);
                return _businessRules;
            }
        }

        BusinessRules IRulesOwner.Rules { get { return BusinessRules; } }
        void IRulesOwner.AddRules() { AddBusinessRules(); }

        /// <summary>Adds the type's authorization rules.</summary>
        protected virtual void AddBusinessRules()
        {
        }

        private bool CanReadProperty(IPropertyInfo property)
        {
            return BusinessRules.HasPermission(AuthorizationActions.ReadProperty, property);
        }

        protected P GetProperty<P>(PropertyInfo<P> propertyInfo, P field)
        {
            return _bypass > 0 || CanReadProperty(propertyInfo) ? field : propertyInfo.DefaultValue;
        }

        protected P GetProperty<P>(PropertyInfo<P> propertyInfo)
        {
            return _bypass > 0 || CanReadProperty(propertyInfo) ? ReadProperty(propertyInfo) : propertyInfo.DefaultValue;
        }

        protected P ReadProperty<P>(PropertyInfo<P> propertyInfo)
        {
            var value = ReadProperty((IPropertyInfo)propertyInfo);
            return value == null ? default(P) : (P)value;
        }

        protected object ReadProperty(IPropertyInfo propertyInfo)
        {
            if (_fieldManager != null && _fieldManager.FieldExists(propertyInfo))
                return _fieldManager.GetValue(propertyInfo);
            if ((propertyInfo.RelationshipType & RelationshipTypes.PrivateField) != 0)
                return PropertyAccess.ReadOnce(this, propertyInfo);
            return propertyInfo.DefaultValue;
        }

        protected void LoadProperty<P>(PropertyInfo<P> propertyInfo, P newValue)
        {
            LoadProperty((IPropertyInfo)propertyInfo, (object)newValue);
        }

        protected void LoadProperty(IPropertyInfo propertyInfo, object newValue)
        {
            if ((propertyInfo.RelationshipType & RelationshipTypes.PrivateField) != 0)
                PropertyAccess.Load(this, propertyInfo, newValue);
            else
                FieldManager.LoadValue(propertyInfo, PropertyAccess.Coerce(newValue, propertyInfo.Type));
        }

        bool IManagedProperties.HasManagedValue(IPropertyInfo property)
        {
            return _fieldManager != null && _fieldManager.FieldExists(property);
        }

        object IManagedProperties.ReadManaged(IPropertyInfo property)
        {
            return _fieldManager == null ? property.DefaultValue : _fieldManager.GetValue(property);
        }

        void IManagedProperties.LoadManaged(IPropertyInfo property, object value)
        {
            FieldManager.LoadValue(property, PropertyAccess.Coerce(value, property.Type));
        }

        IDisposable IManagedProperties.Bypass()
        {
            return new BypassScope(() => _bypass++, () => _bypass--);
        }

        protected virtual object GetIdValue()
        {
            return null;
        }

        public T Clone() { return (T)ObjectCloner.Clone(this); }
        object ICloneable.Clone() { return Clone(); }
    }
}
