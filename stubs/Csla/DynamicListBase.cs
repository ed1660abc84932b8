// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.ComponentModel;
using Csla.Core;

namespace Csla
{
    /// <summary>
    /// A list of root objects that are saved one by one: an item is saved when a bound control
    /// ends its edit or SaveItem is called, and deleted from the database when removed.
    /// </summary>
    [Serializable]
    public abstract class DynamicListBase<T> : ObservableBindingList<T>
        where T : Core.BusinessBase
    {
        protected DynamicListBase()
        {
        }

        public bool IsDirty
        {
            get { foreach (var item in this) if (item.IsDirty) return true; return false; }
        }

        public bool IsValid
        {
            get { foreach (var item in this) if (!item.IsValid) return false; return true; }
        }

        /// <summary>Saves the item at the index and puts what the save returned in its place.</summary>
        public void SaveItem(int index)
        {
            var item = this[index];
            var saved = ListLogic.SaveItem(item);
            if (!ReferenceEquals(saved, item))
                ReplaceQuietly(index, saved);
        }

        public void SaveItem(T item)
        {
            var index = IndexOf(item);
            if (index < 0)
                ListLogic.SaveItem(item);
            else
                SaveItem(index);
        }

        private void ReplaceQuietly(int index, T item)
        {
            Unhook(this[index]);
            base.SetItem(index, item);
            Hook(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Hook(item);
        }

        protected override void SetItem(int index, T item)
        {
            Unhook(this[index]);
            base.SetItem(index, item);
            Hook(item);
        }

        /// <summary>Removing an item deletes it from the database at once (a new item is only dropped).</summary>
        protected override void RemoveItem(int index)
        {
            var item = this[index];
            Unhook(item);
            if (!item.IsNew)
            {
                item.Delete();
                ListLogic.SaveItem(item);
            }
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
                Unhook(item);
            base.ClearItems();
        }

        private void Hook(T item)
        {
            if (item != null)
                item.BindingEditApplied += Item_BindingEditApplied;
        }

        private void Unhook(T item)
        {
            if (item != null)
                item.BindingEditApplied -= Item_BindingEditApplied;
        }

        // An item whose rules are broken stays unsaved; the bound control shows its errors.
        private void Item_BindingEditApplied(object sender, EventArgs e)
        {
            var item = (T)sender;
            if (item.IsDirty && item.IsValid)
                SaveItem(item);
        }

        [System.Runtime.Serialization.OnDeserialized]
        private void OnDeserializedDynamic(System.Runtime.Serialization.StreamingContext context)
        {
            foreach (var item in this)
                Hook(item);
        }
    }

    /// <summary>The same as DynamicListBase, on BindingList.</summary>
    [Serializable]
    public abstract class DynamicBindingListBase<T> : BindingList<T>
        where T : Core.BusinessBase
    {
        protected DynamicBindingListBase()
        {
        }

        public bool IsDirty
        {
            get { foreach (var item in this) if (item.IsDirty) return true; return false; }
        }

        public bool IsValid
        {
            get { foreach (var item in this) if (!item.IsValid) return false; return true; }
        }

        /// <summary>Adds the items in order.</summary>
        public void AddRange(System.Collections.Generic.IEnumerable<T> range)
        {
            foreach (var item in range)
                Add(item);
        }

        public void SaveItem(int index)
        {
            var item = this[index];
            var saved = ListLogic.SaveItem(item);
            if (!ReferenceEquals(saved, item))
                ReplaceQuietly(index, saved);
        }

        public void SaveItem(T item)
        {
            var index = IndexOf(item);
            if (index < 0)
                ListLogic.SaveItem(item);
            else
                SaveItem(index);
        }

        private void ReplaceQuietly(int index, T item)
        {
            Unhook(this[index]);
            base.SetItem(index, item);
            Hook(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Hook(item);
        }

        protected override void SetItem(int index, T item)
        {
            Unhook(this[index]);
            base.SetItem(index, item);
            Hook(item);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            Unhook(item);
            if (!item.IsNew)
            {
                item.Delete();
                ListLogic.SaveItem(item);
            }
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
                Unhook(item);
            base.ClearItems();
        }

        private void Hook(T item)
        {
            if (item != null)
                item.BindingEditApplied += Item_BindingEditApplied;
        }

        private void Unhook(T item)
        {
            if (item != null)
                item.BindingEditApplied -= Item_BindingEditApplied;
        }

        // An item whose rules are broken stays unsaved; the bound control shows its errors.
        private void Item_BindingEditApplied(object sender, EventArgs e)
        {
            var item = (T)sender;
            if (item.IsDirty && item.IsValid)
                SaveItem(item);
        }

        [System.Runtime.Serialization.OnDeserialized]
        private void OnDeserializedDynamic(System.Runtime.Serialization.StreamingContext context)
        {
            foreach (var item in this)
                Hook(item);
        }
    }
}
