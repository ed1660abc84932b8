// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.Collections.ObjectModel;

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
}
