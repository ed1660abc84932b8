// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Makes an editor's data bindings follow their object: when the bound item (the binding's current item) raises
    /// PropertyChanged for the bound field, the binding reads the value again. (Mono's Windows Forms bindings do not
    /// listen to INotifyPropertyChanged themselves.) An empty value goes back to a Nullable or null field as null,
    /// and an editor's typed value written to its object is not written back into the editor. A hidden editor of a shown form
    /// reads its field once it is shown.
    /// </summary>
    internal static class BindingFollower
    {
        public static void Attach(Control control)
        {
            var unsubscribe = new List<Action>();
            var unread = new HashSet<Binding>();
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
                    // as Windows Forms parses an empty value for a nullable or reference-typed field: null, not DBNull (Mono's keeps DBNull);
                    // and Mono reads an editor back while showing its value: an empty one goes back to a null field as null
                    ConvertEventHandler parse = (s, e) =>
                    {
                        if (e.Value is DBNull && e.DesiredType != null && (!e.DesiredType.IsValueType || Nullable.GetUnderlyingType(e.DesiredType) != null || FieldValue(binding) == null))
                            e.Value = null;
                        // text that does not convert (a date half typed) leaves the field as it is, as Windows Forms
                        // does with formatting on (Mono's binding throws)
                        else if (e.Value is string text && !e.DesiredType.IsInstanceOfType(text) && !Converts(text, e.DesiredType))
                            e.Value = FieldValue(binding);
                    };
                    binding.Parse += parse;
                    unsubscribe.Add(() => binding.Parse -= parse);
                    // as Windows Forms does not write an object's change back into the editor that is writing it
                    // (Mono's list manager does, which would turn half-typed text into a value under the caret)
                    ConvertEventHandler format = (s, e) =>
                    {
                        if (control is BaseEdit edit && edit.WritingTypedValue)
                            edit.SkipBindingEcho = true;
                        // as Windows Forms binds a control only once it is created: a hidden editor of a shown form
                        // keeps its value until it is shown, and then reads its field (Mono's binding writes it at once)
                        else if (binding.PropertyName == "EditValue" && !control.IsHandleCreated && control.Parent != null && control.Parent.IsHandleCreated && SkipNextValue(control))
                            unread.Add(binding);
                    };
                    binding.Format += format;
                    unsubscribe.Add(() => binding.Format -= format);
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
                    if (control is RadioGroup group && binding.PropertyName == "EditValue" && (manager as CurrencyManager)?.List is IBindingList list)
                    {
                        // as Windows Forms shows no value once the bound list is emptied (Mono's binding keeps the last one),
                        // raising no value change: there is no new value to hand the group's handlers
                        ListChangedEventHandler emptied = (s, e) => { if (list.Count == 0) group.ShowNoValue(); };
                        list.ListChanged += emptied;
                        unsubscribe.Add(() => list.ListChanged -= emptied);
                    }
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
                    PropertyChangedEventHandler changed = (s, e) =>
                    {
                        Reread(control, binding, e.PropertyName);
                        // as Windows Forms completes a binding whose field changed, handing it the object's error for the field
                        // (IDataErrorInfo); Mono's raises BindingComplete only for a failed one
                        if (e.PropertyName == binding.BindingMemberInfo.BindingField && s is IDataErrorInfo info)
                            OnBindingComplete.Invoke(binding, new object[] { new BindingCompleteEventArgs(binding, BindingCompleteState.Success, BindingCompleteContext.DataSourceUpdate, info[e.PropertyName]) });
                    };
                    source.PropertyChanged += changed;
                    unsubscribe.Add(() => source.PropertyChanged -= changed);
                }
            }
            control.HandleCreated += (s, e) =>
            {
                var pending = new List<Binding>(unread);
                unread.Clear();
                foreach (Binding binding in pending)
                    binding.ReadValue();
            };
            control.DataBindings.CollectionChanged += (s, e) => Subscribe();
            control.BindingContextChanged += (s, e) => Subscribe();
            control.Disposed += (s, e) => Clear();
        }

        private static readonly MethodInfo OnBindingComplete = typeof(Binding).GetMethod("OnBindingComplete", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>Makes the editor skip the value about to be written into it; false for a control that can not.</summary>
        private static bool SkipNextValue(Control control)
        {
            if (control is BaseEdit edit)
                edit.SkipBindingEcho = true;
            else if (control is RadioGroup group)
                group.SkipBindingEcho = true;
            else
                return false;
            return true;
        }

        private static bool Converts(string text, Type type)
        {
            try
            {
                TypeDescriptor.GetConverter(type).ConvertFrom(text);
                return true;
            }
            catch (Exception e) when (e is FormatException || e.InnerException is FormatException || e is NotSupportedException || e is OverflowException)
            {
                return false;
            }
        }

        private static object FieldValue(Binding binding)
        {
            object item = binding.BindingManagerBase?.Current;
            PropertyDescriptor field = item == null ? null : TypeDescriptor.GetProperties(item).Find(binding.BindingMemberInfo.BindingField, true);
            return field?.GetValue(item);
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
