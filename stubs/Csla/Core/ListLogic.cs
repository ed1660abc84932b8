// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Csla.Core
{
    /// <summary>What the editable lists share: state over their items, saving children, dynamic saves.</summary>
    internal static class ListLogic
    {
        public static bool IsDirty<C>(IEnumerable<C> items, List<C> deleted) where C : BusinessBase
        {
            return (deleted != null && deleted.Count > 0) || items.Any(i => i.IsDirty);
        }

        public static bool IsValid<C>(IEnumerable<C> items) where C : BusinessBase
        {
            return items.All(i => i.IsValid);
        }

        /// <summary>Takes an item into a list: the list becomes its parent (children are marked as such by the child data portal or by themselves).</summary>
        public static void Adopt(object list, BusinessBase child)
        {
            if (child == null) return;
            ((IEditableChild)child).SetParent(list);
        }

        /// <summary>Removes a child from a list: it is marked deleted and kept for the next save unless new.</summary>
        public static void Remove<C>(C child, List<C> deleted) where C : BusinessBase
        {
            if (child == null) return;
            child.DeleteChild();
            if (!child.IsNew)
                deleted.Add(child);
        }

        /// <summary>Saves the removed children, then the changed ones, through the child data portal.</summary>
        public static void UpdateChildren<C>(IEnumerable<C> items, List<C> deleted, object[] parameters) where C : BusinessBase
        {
            foreach (var child in deleted.ToList())
                DataPortal.UpdateChild(child, parameters);
            deleted.Clear();
            foreach (var child in items.ToList())
                if (child.IsDirty)
                    DataPortal.UpdateChild(child, parameters);
        }

        /// <summary>Saves one root item of a dynamic list and returns what the save gave back.</summary>
        public static C SaveItem<C>(C item) where C : BusinessBase
        {
            if (item == null || !item.IsDirty || (item.IsDeleted && item.IsNew))
                return item;
            return (C)((ISavable)item).Save();
        }
    }
}
