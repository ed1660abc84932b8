// Stand-in for the Csla framework, written from the project's calls.
using System;

namespace Csla.Core.FieldManager
{
    /// <summary>The holder of one managed property value.</summary>
    public interface IFieldData
    {
        string Name { get; }
        object Value { get; set; }
        bool IsDirty { get; }
        void MarkClean();
    }

    /// <summary>Keeps a managed property value and whether it changed since the last clean mark.</summary>
    [Serializable]
    public class FieldData<T> : IFieldData
    {
        private T _data;
        private bool _isDirty;

        public FieldData(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public virtual T Value
        {
            get { return _data; }
            set
            {
                _data = value;
                _isDirty = true;
            }
        }

        object IFieldData.Value
        {
            get { return Value; }
            set { Value = value == null ? default(T) : (T)value; }
        }

        public virtual bool IsDirty
        {
            get { return _isDirty; }
        }

        public virtual void MarkClean()
        {
            _isDirty = false;
        }

        public override string ToString()
        {
            return Name + "=" + (_data == null ? "" : _data.ToString());
        }
    }
}
