// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.Xpo
{
    /// <summary>A list of persistent objects belonging to a session.</summary>
    public class XPCollection<T> : Collection<T>
    {
        public XPCollection(Session session)
        {
            Session = session;
        }

        public Session Session { get; }
    }

    /// <summary>
    /// A designer-made list of persistent objects of ObjectType (kept in memory). Only objects of that type are
    /// taken; DisplayableProperties names the properties a bound control shows (kept as set).
    /// </summary>
    public class XPCollection : Component, IList, ISupportInitialize
    {
        private readonly ArrayList _items = new ArrayList();

        public XPCollection(IContainer container)
        {
            container?.Add(this);
        }

        public Type ObjectType { get; set; }

        /// <summary>Whether an object removed from the list is deleted too (the stand-in keeps no store to delete from).</summary>
        public bool DeleteObjectOnRemove { get; set; }

        /// <summary>The shown properties, separated by ';'.</summary>
        public string DisplayableProperties { get; set; }

        private object Checked(object value)
        {
            if (value != null && ObjectType != null && !ObjectType.IsInstanceOfType(value))
                throw new ArgumentException($"The collection holds objects of type {ObjectType.Name}, not {value.GetType().Name}.", nameof(value));
            return value;
        }

        public object this[int index] { get => _items[index]; set => _items[index] = Checked(value); }
        public bool IsReadOnly => false;
        public bool IsFixedSize => false;
        public int Count => _items.Count;
        public object SyncRoot => _items.SyncRoot;
        public bool IsSynchronized => false;
        public int Add(object value) => _items.Add(Checked(value));
        public void Clear() => _items.Clear();
        public bool Contains(object value) => _items.Contains(value);
        public int IndexOf(object value) => _items.IndexOf(value);
        public void Insert(int index, object value) => _items.Insert(index, Checked(value));
        public void Remove(object value) => _items.Remove(value);
        public void RemoveAt(int index) => _items.RemoveAt(index);
        public void CopyTo(Array array, int index) => _items.CopyTo(array, index);
        public IEnumerator GetEnumerator() => _items.GetEnumerator();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
