// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.Collections.Generic;
using Csla.Core;

namespace Csla
{
    /// <summary>An editable list of child objects, saved as a whole.</summary>
    [Serializable]
    public abstract class BusinessListBase<T, C> : ObservableBindingList<C>, ITrackStatus, IEditableChild, ISavable, ICloneable
        where T : BusinessListBase<T, C>
        where C : Core.BusinessBase
    {
        private readonly List<C> _deletedList = new List<C>();
        private bool _isChild;
        [NonSerialized]
        private object _parent;

        protected BusinessListBase()
        {
            AllowNew = true;
        }

        /// <summary>The removed children that the next save deletes.</summary>
        protected List<C> DeletedList
        {
            get { return _deletedList; }
        }

        public bool IsDirty { get { return ListLogic.IsDirty(this, _deletedList); } }
        public bool IsValid { get { return ListLogic.IsValid(this); } }
        public bool IsSavable { get { return IsDirty && IsValid; } }
        public bool IsChild { get { return _isChild; } }
        public object Parent { get { return _parent; } }

        void IEditableChild.SetParent(object parent) { _parent = parent; }
        void IEditableChild.MarkAsChild() { MarkAsChild(); }

        protected void MarkAsChild()
        {
            _isChild = true;
        }

        protected override void InsertItem(int index, C item)
        {
            ListLogic.Adopt(this, item);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, C item)
        {
            ListLogic.Remove(this[index], _deletedList);
            ListLogic.Adopt(this, item);
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            var child = this[index];
            base.RemoveItem(index);
            ListLogic.Remove(child, _deletedList);
        }

        protected override void ClearItems()
        {
            foreach (var child in this)
                ListLogic.Remove(child, _deletedList);
            base.ClearItems();
        }

        /// <summary>Saves the list (a root list only) through the data portal.</summary>
        public virtual T Save()
        {
            if (IsChild)
                throw new InvalidOperationException("A child list can not be saved directly; save its parent.");
            if (!IsValid)
                throw new Rules.ValidationException("The list holds objects that are not valid.");
            return IsDirty ? DataPortal.Update((T)this) : (T)this;
        }

        object ISavable.Save() { return Save(); }

        /// <summary>Prepares a new list; it starts empty.</summary>
        protected virtual void DataPortal_Create()
        {
        }

        protected virtual void DataPortal_Update()
        {
            Child_Update();
        }

        /// <summary>Deletes the removed children and saves the changed ones.</summary>
        protected virtual void Child_Update(params object[] parameters)
        {
            var raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                ListLogic.UpdateChildren(this, _deletedList, parameters);
            }
            finally
            {
                RaiseListChangedEvents = raise;
            }
        }

        public T Clone() { return (T)ObjectCloner.Clone(this); }
        object ICloneable.Clone() { return Clone(); }
    }

    /// <summary>An editable list of child objects on BindingList, saved as a whole.</summary>
    [Serializable]
    public abstract class BusinessBindingListBase<T, C> : System.ComponentModel.BindingList<C>, ITrackStatus, IEditableChild, ISavable, ICloneable
        where T : BusinessBindingListBase<T, C>
        where C : Core.BusinessBase
    {
        private readonly List<C> _deletedList = new List<C>();
        private bool _isChild;
        [NonSerialized]
        private object _parent;

        protected BusinessBindingListBase()
        {
        }

        protected List<C> DeletedList
        {
            get { return _deletedList; }
        }

        /// <summary>Adds the items in order.</summary>
        public void AddRange(System.Collections.Generic.IEnumerable<C> range)
        {
            foreach (var item in range)
                Add(item);
        }

        public bool IsDirty { get { return ListLogic.IsDirty(this, _deletedList); } }
        public bool IsValid { get { return ListLogic.IsValid(this); } }
        public bool IsSavable { get { return IsDirty && IsValid; } }
        public bool IsChild { get { return _isChild; } }
        public object Parent { get { return _parent; } }

        void IEditableChild.SetParent(object parent) { _parent = parent; }
        void IEditableChild.MarkAsChild() { MarkAsChild(); }

        protected void MarkAsChild()
        {
            _isChild = true;
        }

        protected override void InsertItem(int index, C item)
        {
            ListLogic.Adopt(this, item);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, C item)
        {
            ListLogic.Remove(this[index], _deletedList);
            ListLogic.Adopt(this, item);
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            var child = this[index];
            base.RemoveItem(index);
            ListLogic.Remove(child, _deletedList);
        }

        protected override void ClearItems()
        {
            foreach (var child in this)
                ListLogic.Remove(child, _deletedList);
            base.ClearItems();
        }

        public virtual T Save()
        {
            if (IsChild)
                throw new InvalidOperationException("A child list can not be saved directly; save its parent.");
            if (!IsValid)
                throw new Rules.ValidationException("The list holds objects that are not valid.");
            return IsDirty ? DataPortal.Update((T)this) : (T)this;
        }

        object ISavable.Save() { return Save(); }

        /// <summary>Prepares a new list; it starts empty.</summary>
        protected virtual void DataPortal_Create()
        {
        }

        protected virtual void DataPortal_Update()
        {
            Child_Update();
        }

        protected virtual void Child_Update(params object[] parameters)
        {
            var raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                ListLogic.UpdateChildren(this, _deletedList, parameters);
            }
            finally
            {
                RaiseListChangedEvents = raise;
            }
        }

        public T Clone() { return (T)ObjectCloner.Clone(this); }
        object ICloneable.Clone() { return Clone(); }
    }
}
