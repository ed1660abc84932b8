// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Csla.Core
{
    /// <summary>
    /// A collection that raises both CollectionChanged and ListChanged (so Windows Forms binding
    /// follows it), can stop raising them while it loads, and makes new items through AddNewCore.
    /// </summary>
    [Serializable]
    public class ObservableBindingList<T> : ObservableCollection<T>, IBindingList
    {
        [NonSerialized]
        private ListChangedEventHandler _listChanged;
        private bool _raiseListChangedEvents = true;

        public ObservableBindingList()
        {
            AllowEdit = true;
            AllowRemove = true;
        }

        public event ListChangedEventHandler ListChanged
        {
            add { _listChanged = (ListChangedEventHandler)Delegate.Combine(_listChanged, value); }
            remove { _listChanged = (ListChangedEventHandler)Delegate.Remove(_listChanged, value); }
        }

        /// <summary>While false, no change events are raised (used while a list loads).</summary>
        public bool RaiseListChangedEvents
        {
            get { return _raiseListChangedEvents; }
            set { _raiseListChangedEvents = value; }
        }

        public bool AllowNew { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowRemove { get; set; }

        /// <summary>Adds the items in order.</summary>
        public void AddRange(System.Collections.Generic.IEnumerable<T> range)
        {
            foreach (var item in range)
                Add(item);
        }

        /// <summary>Makes a new item, adds it and returns it.</summary>
        public T AddNew()
        {
            return AddNewCore();
        }

        object IBindingList.AddNew()
        {
            return AddNew();
        }

        protected virtual T AddNewCore()
        {
            var item = (T)Activator.CreateInstance(typeof(T), true);
            Add(item);
            return item;
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (!_raiseListChangedEvents)
                return;
            base.OnCollectionChanged(e);
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, e.NewStartingIndex));
                    break;
                case NotifyCollectionChangedAction.Remove:
                    OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, e.OldStartingIndex));
                    break;
                case NotifyCollectionChangedAction.Replace:
                    OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, e.NewStartingIndex));
                    break;
                case NotifyCollectionChangedAction.Move:
                    OnListChanged(new ListChangedEventArgs(ListChangedType.ItemMoved, e.NewStartingIndex, e.OldStartingIndex));
                    break;
                default:
                    OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
                    break;
            }
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (_raiseListChangedEvents)
                base.OnPropertyChanged(e);
        }

        protected virtual void OnListChanged(ListChangedEventArgs e)
        {
            var handler = _listChanged;
            if (handler != null && _raiseListChangedEvents)
                handler(this, e);
        }

        /// <summary>Tells bound controls to re-read the whole list.</summary>
        public void ResetBindings()
        {
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            var notify = item as INotifyPropertyChanged;
            if (notify != null)
                notify.PropertyChanged += Item_PropertyChanged;
        }

        protected override void RemoveItem(int index)
        {
            var notify = this[index] as INotifyPropertyChanged;
            if (notify != null)
                notify.PropertyChanged -= Item_PropertyChanged;
            base.RemoveItem(index);
        }

        protected override void SetItem(int index, T item)
        {
            var old = this[index] as INotifyPropertyChanged;
            if (old != null)
                old.PropertyChanged -= Item_PropertyChanged;
            base.SetItem(index, item);
            var notify = item as INotifyPropertyChanged;
            if (notify != null)
                notify.PropertyChanged += Item_PropertyChanged;
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
            {
                var notify = item as INotifyPropertyChanged;
                if (notify != null)
                    notify.PropertyChanged -= Item_PropertyChanged;
            }
            base.ClearItems();
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var index = IndexOf((T)sender);
            if (index >= 0)
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }

        [System.Runtime.Serialization.OnDeserialized]
        private void OnDeserializedList(System.Runtime.Serialization.StreamingContext context)
        {
            foreach (var item in this)
            {
                var notify = item as INotifyPropertyChanged;
                if (notify != null)
                    notify.PropertyChanged += Item_PropertyChanged;
            }
        }

        bool IBindingList.SupportsChangeNotification { get { return true; } }
        bool IBindingList.SupportsSearching { get { return false; } }
        bool IBindingList.SupportsSorting { get { return false; } }
        bool IBindingList.IsSorted { get { return false; } }
        PropertyDescriptor IBindingList.SortProperty { get { return null; } }
        ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        void IBindingList.RemoveSort() { throw new NotSupportedException(); }

        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            for (var i = 0; i < Count; i++)
                if (Equals(property.GetValue(this[i]), key))
                    return i;
            return -1;
        }
    }
}
