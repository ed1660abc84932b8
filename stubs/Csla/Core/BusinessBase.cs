// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Security;
using Csla.Core.FieldManager;
using Csla.Rules;

namespace Csla.Core
{
    /// <summary>
    /// The editable business object: registered properties kept in private fields or in the
    /// field manager, new/dirty/deleted state, business and authorization rules, and edit levels.
    /// </summary>
    [Serializable]
    public abstract class BusinessBase : ITrackStatus, IEditableChild, IManagedProperties,
        INotifyPropertyChanged, INotifyPropertyChanging, IEditableObject, IDataErrorInfo, IRulesOwner
    {
        private bool _isNew = true;
        private bool _isDeleted;
        private bool _isDirty = true;
        private bool _isChild;
        [NonSerialized]
        private bool _isBusy;
        [NonSerialized]
        private int _bypass;
        [NonSerialized]
        private object _parent;
        private FieldDataManager _fieldManager;
        private BusinessRules _businessRules;
        [NonSerialized]
        private Stack<Snapshot> _editSnapshots;
        [NonSerialized]
        private bool _bindingEdit;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [field: NonSerialized]
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>Raised after the rules of a changed property (or of the object) have run.</summary>
        [field: NonSerialized]
        public event EventHandler ValidationComplete;

        /// <summary>Raised when a bound control ends an edit of this object (used by the dynamic lists).</summary>
        [field: NonSerialized]
        internal event EventHandler BindingEditApplied;

        protected BusinessBase()
        {
        }

        #region State

        [Browsable(false)]
        public bool IsNew
        {
            get { return _isNew; }
        }

        [Browsable(false)]
        public bool IsDeleted
        {
            get { return _isDeleted; }
        }

        /// <summary>True when this object or any child it holds has unsaved changes.</summary>
        [Browsable(false)]
        public virtual bool IsDirty
        {
            get { return IsSelfDirty || (_fieldManager != null && _fieldManager.IsDirty()); }
        }

        [Browsable(false)]
        public virtual bool IsSelfDirty
        {
            get { return _isDirty || (_fieldManager != null && _fieldManager.IsSelfDirty()); }
        }

        /// <summary>True when no rule of this object, nor of a child it holds, is broken with an error.</summary>
        [Browsable(false)]
        public virtual bool IsValid
        {
            get { return IsSelfValid && (_fieldManager == null || _fieldManager.IsValid()); }
        }

        [Browsable(false)]
        public virtual bool IsSelfValid
        {
            get { return BusinessRules.IsValid; }
        }

        /// <summary>True when Save would write: dirty, valid, not busy and allowed for the current state.</summary>
        [Browsable(false)]
        public virtual bool IsSavable
        {
            get
            {
                if (!IsDirty || !IsValid || IsBusy)
                    return false;
                var action = IsDeleted ? AuthorizationActions.DeleteObject
                    : IsNew ? AuthorizationActions.CreateObject : AuthorizationActions.EditObject;
                return BusinessRules.HasPermission(action, this);
            }
        }

        [Browsable(false)]
        public bool IsChild
        {
            get { return _isChild; }
        }

        [Browsable(false)]
        public virtual bool IsBusy
        {
            get { return _isBusy; }
        }

        /// <summary>The list or object that holds this child.</summary>
        [Browsable(false)]
        public object Parent
        {
            get { return _parent; }
        }

        void IEditableChild.SetParent(object parent)
        {
            _parent = parent;
        }

        void IEditableChild.MarkAsChild()
        {
            MarkAsChild();
        }

        protected virtual void MarkNew()
        {
            _isNew = true;
            _isDeleted = false;
            MarkDirty();
        }

        protected virtual void MarkOld()
        {
            _isNew = false;
            MarkClean();
        }

        private void MarkDeleted()
        {
            _isDeleted = true;
            MarkDirty();
        }

        protected void MarkAsChild()
        {
            _isChild = true;
        }

        private void MarkDirty()
        {
            MarkDirty(false);
        }

        private void MarkDirty(bool suppressEvent)
        {
            _isDirty = true;
            if (!suppressEvent)
                OnUnknownPropertyChanged();
        }

        protected void MarkClean()
        {
            _isDirty = false;
            if (_fieldManager != null)
                _fieldManager.MarkClean();
            OnUnknownPropertyChanged();
        }

        protected void MarkIdle()
        {
            _isBusy = false;
        }

        internal void PortalMarkNew() { MarkNew(); }
        internal void PortalMarkOld() { MarkOld(); }

        /// <summary>Marks the object for deletion; the next Save removes it from the database.</summary>
        public virtual void Delete()
        {
            if (IsChild)
                throw new NotSupportedException("A child object can not be deleted directly; remove it from its parent list.");
            MarkDeleted();
        }

        /// <summary>Marks a child for deletion when its parent list removes it.</summary>
        internal void DeleteChild()
        {
            MarkDeleted();
        }

        /// <summary>The identity of the object, for classes that give one.</summary>
        protected virtual object GetIdValue()
        {
            return null;
        }

        #endregion

        #region Property access

        protected IDisposable BypassPropertyChecks
        {
            get { return new BypassScope(() => _bypass++, () => _bypass--); }
        }

        IDisposable IManagedProperties.Bypass()
        {
            return BypassPropertyChecks;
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

        protected P GetProperty<P>(PropertyInfo<P> propertyInfo, P field)
        {
            if (_bypass > 0 || CanReadProperty(propertyInfo))
                return field;
            return propertyInfo.DefaultValue;
        }

        protected P GetProperty<P>(PropertyInfo<P> propertyInfo)
        {
            if (_bypass > 0 || CanReadProperty(propertyInfo))
                return ReadProperty(propertyInfo);
            return propertyInfo.DefaultValue;
        }

        protected object GetProperty(IPropertyInfo propertyInfo)
        {
            if (_bypass > 0 || CanReadProperty(propertyInfo))
                return ReadProperty(propertyInfo);
            return propertyInfo.DefaultValue;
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

        /// <summary>Sets a property kept in a private field: checks write rights, marks dirty and runs its rules.</summary>
        protected void SetProperty<P>(PropertyInfo<P> propertyInfo, ref P field, P newValue)
        {
            if (_bypass > 0)
            {
                field = newValue;
                return;
            }
            CheckWrite(propertyInfo);
            if (Equals(field, newValue))
                return;
            OnPropertyChanging(propertyInfo);
            field = newValue;
            PropertyHasChanged(propertyInfo);
        }

        /// <summary>Sets a managed property: checks write rights, marks dirty and runs its rules.</summary>
        protected void SetProperty<P>(PropertyInfo<P> propertyInfo, P newValue)
        {
            SetProperty((IPropertyInfo)propertyInfo, (object)newValue);
        }

        protected void SetProperty(IPropertyInfo propertyInfo, object newValue)
        {
            newValue = PropertyAccess.Coerce(newValue, propertyInfo.Type);
            if (_bypass > 0)
            {
                StoreManaged(propertyInfo, newValue, false);
                return;
            }
            CheckWrite(propertyInfo);
            var old = ReadProperty(propertyInfo);
            if (Equals(old, newValue))
                return;
            OnPropertyChanging(propertyInfo);
            StoreManaged(propertyInfo, newValue, false);
            PropertyHasChanged(propertyInfo);
        }

        /// <summary>Stores a managed property value without checks, rules or dirty marking.</summary>
        protected void LoadProperty<P>(PropertyInfo<P> propertyInfo, P newValue)
        {
            LoadProperty((IPropertyInfo)propertyInfo, (object)newValue);
        }

        protected void LoadProperty(IPropertyInfo propertyInfo, object newValue)
        {
            if ((propertyInfo.RelationshipType & RelationshipTypes.PrivateField) != 0)
                PropertyAccess.Load(this, propertyInfo, newValue);
            else
                StoreManaged(propertyInfo, PropertyAccess.Coerce(newValue, propertyInfo.Type), true);
        }

        private void StoreManaged(IPropertyInfo propertyInfo, object value, bool load)
        {
            var child = value as IEditableChild;
            if (child != null)
                child.SetParent(this);
            if (load)
                FieldManager.LoadValue(propertyInfo, value);
            else
                FieldManager.SetValue(propertyInfo, value);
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
            StoreManaged(property, PropertyAccess.Coerce(value, property.Type), true);
        }

        private void CheckWrite(IPropertyInfo propertyInfo)
        {
            if (!CanWriteProperty(propertyInfo))
                throw new SecurityException(string.Format("Property set not allowed: {0}", propertyInfo.Name));
        }

        /// <summary>Marks the object dirty, runs the property's rules and raises the change events.</summary>
        protected virtual void PropertyHasChanged(IPropertyInfo property)
        {
            MarkDirty(true);
            var affected = BusinessRules.CheckRules(property);
            foreach (var name in affected)
                OnPropertyChanged(name);
            if (!affected.Contains(property.Name))
                OnPropertyChanged(property);
            OnValidationComplete();
        }

        protected void PropertyHasChanged(string propertyName)
        {
            var property = FieldManager.GetRegisteredProperties().Find(p => p.Name == propertyName);
            if (property != null)
                PropertyHasChanged(property);
            else
            {
                MarkDirty(true);
                OnPropertyChanged(propertyName);
            }
        }

        #endregion

        #region Events

        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(IPropertyInfo propertyInfo)
        {
            OnPropertyChanged(propertyInfo.Name);
        }

        protected virtual void OnPropertyChanging(string propertyName)
        {
            var handler = PropertyChanging;
            if (handler != null)
                handler(this, new PropertyChangingEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanging(IPropertyInfo propertyInfo)
        {
            OnPropertyChanging(propertyInfo.Name);
        }

        private void OnUnknownPropertyChanged()
        {
            OnPropertyChanged(string.Empty);
        }

        protected virtual void OnValidationComplete()
        {
            var handler = ValidationComplete;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion

        #region Rules and authorization

        /// <summary>The object's rules; the type's rules are added by AddBusinessRules on first use.</summary>
        protected BusinessRules BusinessRules
        {
            get
            {
                if (_businessRules == null)
                    _businessRules = new BusinessRules(this);
                return _businessRules;
            }
        }

        BusinessRules IRulesOwner.Rules
        {
            get { return BusinessRules; }
        }

        void IRulesOwner.AddRules()
        {
            AddBusinessRules();
        }

        /// <summary>Adds the type's business and property authorization rules.</summary>
        protected virtual void AddBusinessRules()
        {
        }

        [Browsable(false)]
        public virtual BrokenRulesCollection BrokenRulesCollection
        {
            get { return BusinessRules.GetBrokenRules(); }
        }

        /// <summary>The rules that currently fail for this object.</summary>
        public BrokenRulesCollection GetBrokenRules()
        {
            return BusinessRules.GetBrokenRules();
        }

        /// <summary>Runs the rules that belong to the object rather than to a property.</summary>
        protected void CheckObjectRules()
        {
            BusinessRules.CheckObjectRules();
        }

        private bool CanReadProperty(IPropertyInfo property)
        {
            return BusinessRules.HasPermission(AuthorizationActions.ReadProperty, property);
        }

        private bool CanWriteProperty(IPropertyInfo property)
        {
            return BusinessRules.HasPermission(AuthorizationActions.WriteProperty, property);
        }

        private bool CanExecuteMethod(IMemberInfo method)
        {
            return BusinessRules.HasPermission(AuthorizationActions.ExecuteMethod, method);
        }

        /// <summary>Checks the method's rules; throws when denied and throwOnFalse is set.</summary>
        public bool CanExecuteMethod(IMemberInfo method, bool throwOnFalse)
        {
            var result = CanExecuteMethod(method);
            if (!result && throwOnFalse)
                throw new SecurityException(string.Format("Method call not allowed: {0}", method.Name));
            return result;
        }

        string IDataErrorInfo.Error
        {
            get { return IsSelfValid ? string.Empty : BusinessRules.GetBrokenRules().ToString(RuleSeverity.Error); }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                var rule = BusinessRules.GetBrokenRules().GetFirstBrokenRule(columnName);
                return rule == null ? string.Empty : rule.Description;
            }
        }

        #endregion

        #region Data portal methods

        /// <summary>Prepares a new object: by default runs all its rules so it shows what it still needs.</summary>
        protected virtual void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        protected virtual void DataPortal_Insert()
        {
            throw new NotSupportedException("Insert is not implemented for " + GetType().Name);
        }

        protected virtual void DataPortal_Update()
        {
            throw new NotSupportedException("Update is not implemented for " + GetType().Name);
        }

        protected virtual void DataPortal_DeleteSelf()
        {
            throw new NotSupportedException("Delete is not implemented for " + GetType().Name);
        }

        protected virtual void Child_Create()
        {
            BusinessRules.CheckRules();
        }

        #endregion

        #region Edit levels

        private int EditLevel
        {
            get { return _editSnapshots == null ? 0 : _editSnapshots.Count; }
        }

        /// <summary>Takes a snapshot of the object's state that CancelEdit returns to.</summary>
        public void BeginEdit()
        {
            if (_editSnapshots == null)
                _editSnapshots = new Stack<Snapshot>();
            _editSnapshots.Push(TakeSnapshot());
        }

        /// <summary>Returns to the state of the last BeginEdit.</summary>
        public void CancelEdit()
        {
            if (EditLevel == 0)
                return;
            var snapshot = _editSnapshots.Pop();
            foreach (var item in snapshot.Fields)
                item.Key.SetValue(this, item.Value);
            foreach (var data in snapshot.Managed)
                data.Restore();
            BusinessRules.RestoreBrokenRules(snapshot.BrokenRules);
            if (EditLevel == 0)
                _bindingEdit = false;
            OnUnknownPropertyChanged();
        }

        /// <summary>Keeps the changes made since the last BeginEdit.</summary>
        public void ApplyEdit()
        {
            if (EditLevel > 0)
                _editSnapshots.Pop();
            if (EditLevel == 0)
                _bindingEdit = false;
        }

        private Snapshot TakeSnapshot()
        {
            var snapshot = new Snapshot();
            snapshot.BrokenRules = BusinessRules.SaveBrokenRules();
            for (var t = GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || typeof(Delegate).IsAssignableFrom(f.FieldType))
                        continue;
                    if (f.FieldType == typeof(BusinessRules) || f.FieldType == typeof(FieldDataManager))
                        continue;
                    snapshot.Fields[f] = f.GetValue(this);
                }
            }
            if (_fieldManager != null)
            {
                foreach (var field in _fieldManager.Fields)
                    snapshot.Managed.Add(new FieldSnapshot(field));
            }
            return snapshot;
        }

        private sealed class Snapshot
        {
            public readonly Dictionary<FieldInfo, object> Fields = new Dictionary<FieldInfo, object>();
            public readonly List<FieldSnapshot> Managed = new List<FieldSnapshot>();
            public object BrokenRules;
        }

        private sealed class FieldSnapshot
        {
            private readonly IFieldData _field;
            private readonly object _value;
            private readonly bool _dirty;

            public FieldSnapshot(IFieldData field)
            {
                _field = field;
                _value = field.Value;
                _dirty = field.IsDirty;
            }

            public void Restore()
            {
                _field.Value = _value;
                if (!_dirty)
                    _field.MarkClean();
            }
        }

        void IEditableObject.BeginEdit()
        {
            if (_bindingEdit) return;
            _bindingEdit = true;
            BeginEdit();
        }

        // Mono's CurrencyManager begins an edit only on the first item it binds; the end of an edit of an item
        // bound later (a rebound list) still reaches its list.
        void IEditableObject.EndEdit()
        {
            if (_bindingEdit)
                ApplyEdit();
            _bindingEdit = false;
            var handler = BindingEditApplied;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        void IEditableObject.CancelEdit()
        {
            if (!_bindingEdit) return;
            CancelEdit();
            _bindingEdit = false;
        }

        #endregion

        /// <summary>A deep copy made through serialization.</summary>
        protected object GetClone()
        {
            return ObjectCloner.Clone(this);
        }
    }
}
