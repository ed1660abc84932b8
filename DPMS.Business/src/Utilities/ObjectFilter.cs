/*
 * Backs a two-list picker. Each input item is wrapped with its display text in Available, and
 * moving wrappers between Available and Selected raises PropertyChanged for both list names so
 * bound views refresh. Results unwraps Selected back to the plain data. The items chosen at
 * construction are remembered so that Cancel can rebuild that starting selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DPMS.Business.Utilities
{
    public class ObjectFilter<T> : INotifyPropertyChanged
    {
        /// <summary>
        /// Data of the items preselected at construction, which Cancel restores. It is only ever
        /// added to, so each further call to setSelected appends more defaults.
        /// </summary>
        private List<T> _DefaultInput;
        public BindingList<ObjectFilterData<T>> Available { get; set; }
        public BindingList<ObjectFilterData<T>> Selected { get; set; }
        public List<T> Results => Selected.Select(x => x.Data).ToList();
        public string DisplayName { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;

        private ObjectFilter() { }

        public ObjectFilter(IEnumerable<T> InputList, Func<T,string> DisplayName, string Title, string Description, IEnumerable<T> SelectedList = null)
        {
            this.Title = Title;
            this.Description = Description;
            _DefaultInput = new List<T>();
            // Available must exist before setSelected runs, because selection looks wrappers up in
            // Available and moves them out of it.
            setAvailable(InputList, DisplayName);
            setSelected(SelectedList);
        }

        public void setAvailable(IEnumerable<T> InputList, Func<T, string> DisplayName)
        {
            var availableTmp = InputList.Select(x => new ObjectFilterData<T>
            {
                Name = DisplayName(x),
                Data = x
            }).ToList();
            Available = new BindingList<ObjectFilterData<T>>(availableTmp);
        }

        public void setSelected(IEnumerable<T> SelectedList)
        {
            Selected = new BindingList<ObjectFilterData<T>>();
            if (SelectedList != null)
            {
                foreach (var item in SelectedList)
                {
                    // Matching uses T's Equals, so reference types without an override match only
                    // the same instance. Only the first matching wrapper is taken, and an item not
                    // found in Available is skipped.
                    var select = Available.FirstOrDefault(x => x.Data.Equals(item));
                    if (select != null)
                    {
                        SelectItem(select);
                        _DefaultInput.Add(select.Data);
                    }
                }
            }
        }

        public void SelectItem(ObjectFilterData<T> item)
        {
            // An item not currently in Available is ignored and raises no event.
            if (Available.Contains(item))
            {
                Available.Remove(item);
                Selected.Add(item);
                OnPropertyChanged("Available");
                OnPropertyChanged("Selected");
            }
        }

        public void DeselectItem(ObjectFilterData<T> item)
        {
            if (Selected.Contains(item))
            {
                Selected.Remove(item);
                Available.Add(item);
                OnPropertyChanged("Available");
                OnPropertyChanged("Selected");
            }
        }

        public void SelectAll()
        {
            // Available is cleared only after the loop, because removing items while the foreach
            // runs would break the enumeration.
            foreach(var item in Available)
            {
                Selected.Add(item);
            }
            Available.Clear();
            OnPropertyChanged("Available");
            OnPropertyChanged("Selected");
        }

        public void DeselectAll()
        {
            foreach (var item in Selected)
            {
                Available.Add(item);
            }
            Selected.Clear();
            OnPropertyChanged("Available");
            OnPropertyChanged("Selected");
        }

        /// <summary>
        /// First moves everything back to Available, then reselects each remembered default still
        /// found there; with no defaults, nothing ends up selected.
        /// </summary>
        public void Cancel()
        {
            DeselectAll();
            foreach (var item in _DefaultInput)
            {
                var select = Available.FirstOrDefault(x => x.Data.Equals(item));
                if (select != null)
                {
                    SelectItem(select);
                }
            }
        }

        private void OnPropertyChanged(string property)
        {
            if(this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
    }

    /// <summary>
    /// Pairs an item with its display text. The list methods compare these wrappers by reference,
    /// while setSelected and Cancel compare the wrapped Data.
    /// </summary>
    public class ObjectFilterData<T>
    {
        public string Name { get; set; }
        public T Data { get; set; }
    }
}
