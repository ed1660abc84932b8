// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.Xpo
{
    /// <summary>
    /// An object of a Session. Properties are set through SetPropertyValue, which stores the value and raises
    /// PropertyChanged when it changed; association collections are made once per property.
    /// </summary>
    public class XPObject : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> _collections = new Dictionary<string, object>();

        public XPObject(Session session)
        {
            Session = session;
        }

        public Session Session { get; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue))
                return false;
            propertyValueHolder = newValue;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }

        protected XPCollection<T> GetCollection<T>(string propertyName)
        {
            if (!_collections.TryGetValue(propertyName, out object collection))
            {
                collection = new XPCollection<T>(Session);
                _collections.Add(propertyName, collection);
            }
            return (XPCollection<T>)collection;
        }
    }
}
