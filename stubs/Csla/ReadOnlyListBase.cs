// Stand-in for the Csla framework, written from the project's calls.
using System;
using Csla.Core;

namespace Csla
{
    /// <summary>A list that its own code fills, then locks with IsReadOnly (TARGetAutoDraftInfoList adds its rows before it locks).</summary>
    [Serializable]
    public abstract class ReadOnlyListBase<T, C> : ObservableBindingList<C>, ICloneable
        where T : ReadOnlyListBase<T, C>
    {
        private bool _isReadOnly;

        protected ReadOnlyListBase()
        {
            AllowEdit = false;
            AllowRemove = false;
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            protected set { _isReadOnly = value; }
        }

        private void CheckWritable()
        {
            if (_isReadOnly)
                throw new NotSupportedException("The list is read only.");
        }

        protected override void InsertItem(int index, C item)
        {
            CheckWritable();
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, C item)
        {
            CheckWritable();
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            CheckWritable();
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            CheckWritable();
            base.ClearItems();
        }

        public T Clone() { return (T)ObjectCloner.Clone(this); }
        object ICloneable.Clone() { return Clone(); }
    }
}
