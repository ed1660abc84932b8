/*
 * Persists a named resource with an integer color through XPO. Each setter routes through
 * SetPropertyValue, so changes are tracked and raise change notifications, and Tasks links each
 * resource many-to-many with XPTask.
 */
using DevExpress.Xpo;

namespace DPMS.Business.DevExpress
{
    public class XPResource : XPObject
    {
        public XPResource(Session session) : base(session) { }

        /// <summary>
        /// ResourceId is an ordinary column; the primary key is the Oid that XPObject supplies.
        /// </summary>
        private int _resourceId;

        public int ResourceId
        {
            get { return _resourceId; }
            set { SetPropertyValue("ResourceId", ref _resourceId, value); }
        }

        private string _name;

        public string Name
        {
            get { return _name; }
            set { SetPropertyValue("Name", ref _name, value); }
        }

        private int _color;

        public int Color
        {
            get { return _color; }
            set { SetPropertyValue("Color", ref _color, value); }
        }

        /// <summary>
        /// Pairs with XPTask.Resources; the "Tasks" key passed to GetCollection must match this
        /// property name.
        /// </summary>
        [Association()]
        public XPCollection<XPTask> Tasks
        {
            get { return GetCollection<XPTask>("Tasks"); }
        }
    }
}
