// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Makes an editor's data bindings follow their object: when the bound item (the binding's current item) raises
    /// PropertyChanged for the bound field, the binding reads the value again. (Mono's Windows Forms bindings do not
    /// listen to INotifyPropertyChanged themselves.)
    /// </summary>
    internal static class BindingFollower
    {
        public static void Attach(Control control)
        {
            var unsubscribe = new List<Action>();
            void Clear()
            {
                foreach (Action u in unsubscribe)
                    u();
                unsubscribe.Clear();
            }
            void Subscribe()
            {
                Clear();
                if (control.IsDisposed)
                    return;
                foreach (Binding b in control.DataBindings)
                {
                    Binding binding = b;
                    binding.Parse += ParseNull;
                    unsubscribe.Add(() => binding.Parse -= ParseNull);
                    BindingManagerBase manager;
                    try
                    {
                        manager = binding.BindingManagerBase;
                    }
                    catch (ArgumentException)
                    {
                        continue;
                    }
                    if (manager == null)
                        continue;
                    EventHandler currentChanged = (s, e) => Subscribe();
                    manager.CurrentChanged += currentChanged;
                    unsubscribe.Add(() => manager.CurrentChanged -= currentChanged);
                    object item = null;
                    try
                    {
                        item = manager.Count > 0 ? manager.Current : null;
                    }
                    catch (Exception e) when (e is IndexOutOfRangeException || e is InvalidOperationException)
                    {
                    }
                    if (!(item is INotifyPropertyChanged source))
                        continue;
                    PropertyChangedEventHandler changed = (s, e) => Reread(control, binding, e.PropertyName);
                    source.PropertyChanged += changed;
                    unsubscribe.Add(() => source.PropertyChanged -= changed);
                }
            }
            control.DataBindings.CollectionChanged += (s, e) => Subscribe();
            control.BindingContextChanged += (s, e) => Subscribe();
            control.Disposed += (s, e) => Clear();
        }

        /// <summary>
        /// An empty editor writes null into a nullable or reference-typed field, as .NET's bindings do (Mono's pass
        /// DBNull on, which such a property refuses).
        /// </summary>
        private static void ParseNull(object sender, ConvertEventArgs e)
        {
            if (e.Value is DBNull && e.DesiredType != null && (!e.DesiredType.IsValueType || Nullable.GetUnderlyingType(e.DesiredType) != null))
                e.Value = null;
        }

        private static void Reread(Control control, Binding binding, string propertyName)
        {
            if (control.IsDisposed || !(string.IsNullOrEmpty(propertyName) || propertyName == binding.BindingMemberInfo.BindingField))
                return;
            // the editor being typed in is the source of the change; reading back would move the caret
            if (control.Focused && binding.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged)
                return;
            if (control.InvokeRequired)
                control.BeginInvoke((Action)binding.ReadValue);
            else
                binding.ReadValue();
        }
    }
}
