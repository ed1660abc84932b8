/*
 * Persists one scheduled task through XPO: its times, free text, recurrence and reminder strings,
 * and integer codes for status, label, chair, provider and related records. Every setter passes
 * its own property name to SetPropertyValue, so XPO tracks the change and raises a notification
 * before the object is saved in its session. Resources pairs with XPResource.Tasks as a
 * many-to-many link, while ResourceId is kept as a separate plain column.
 */
using System;
using DevExpress.Xpo;

namespace DPMS.Business.DevExpress
{
    public class XPTask : XPObject
    {
        /// <summary>
        /// The session passed in owns the object, and the object is loaded and saved through that
        /// session.
        /// </summary>
        public XPTask(Session session) : base(session) { }

        private bool _allDay;

        public bool AllDay
        {
            get { return _allDay; }
            // SetPropertyValue assigns the field only when the new value differs and then marks
            // the object changed; every setter below follows this pattern.
            set { SetPropertyValue("AllDay", ref _allDay, value); }
        }

        private string _description;

        /// <summary>
        /// Size(-1) means unlimited length, so this column can hold text longer than XPO's default
        /// string size of 100 characters.
        /// </summary>
        [Size(-1)]
        public string Description
        {
            get { return _description; }
            set { SetPropertyValue("Description", ref _description, value); }
        }

        private DateTime _finish;

        public DateTime Finish
        {
            get { return _finish; }
            // Nothing here checks that Finish falls after Start; any pair of DateTime values is
            // accepted.
            set { SetPropertyValue("Finish", ref _finish, value); }
        }

        private int _label;

        public int Label
        {
            get { return _label; }
            set { SetPropertyValue("Label", ref _label, value); }
        }

        private string _location;

        /// <summary>
        /// Location, Subject and ApptNotes have no Size attribute, so they use XPO's default string
        /// length.
        /// </summary>
        public string Location
        {
            get { return _location; }
            set { SetPropertyValue("Location", ref _location, value); }
        }

        private string _recurrence;

        [Size(-1)]
        public string Recurrence
        {
            get { return _recurrence; }
            set { SetPropertyValue("Recurrence", ref _recurrence, value); }
        }

        private string _reminder;

        /// <summary>
        /// Recurrence and Reminder are stored as opaque strings; this class neither parses nor
        /// validates them.
        /// </summary>
        [Size(-1)]
        public string Reminder
        {
            get { return _reminder; }
            set { SetPropertyValue("Reminder", ref _reminder, value); }
        }

        private DateTime _start;

        public DateTime Start
        {
            get { return _start; }
            set { SetPropertyValue("Start", ref _start, value); }
        }

        private int _status;

        public int Status
        {
            get { return _status; }
            set { SetPropertyValue("Status", ref _status, value); }
        }

        private string _subject;

        public string Subject
        {
            get { return _subject; }
            set { SetPropertyValue("Subject", ref _subject, value); }
        }

        private int _appointmentType;

        public int AppointmentType
        {
            get { return _appointmentType; }
            set { SetPropertyValue("AppointmentType", ref _appointmentType, value); }
        }

        /// <summary>
        /// Stored as a plain column; setting it does not change Resources, and changing Resources
        /// does not update it.
        /// </summary>
        private int _resourceId;

        public int ResourceId
        {
            get { return _resourceId; }
            set { SetPropertyValue("ResourceId", ref _resourceId, value); }
        }

        private int _patsNumber;

        public int PatsNumber
        {
            get { return _patsNumber; }
            set { SetPropertyValue("PatsNumber", ref _patsNumber, value); }
        }

        private int _taskcd;

        public int Taskcd
        {
            get { return _taskcd; }
            set { SetPropertyValue("Taskcd", ref _taskcd, value); }
        }

        /// <summary>
        /// SetPropertyValue is keyed by the string "ChairId", which must stay equal to the property
        /// name.
        /// </summary>
        private int _chairId;

        public int ChairId
        {
            get { return _chairId; }
            set { SetPropertyValue("ChairId", ref _chairId, value); }
        }

        private int _minutes;

        public int Minutes
        {
            get { return _minutes; }
            set { SetPropertyValue("Minutes", ref _minutes, value); }
        }

        private int _statcd;

        public int Statcd
        {
            get { return _statcd; }
            set { SetPropertyValue("Statcd", ref _statcd, value); }
        }

        private string _apptNotes;

        public string ApptNotes
        {
            get { return _apptNotes; }
            set { SetPropertyValue("ApptNotes", ref _apptNotes, value); }
        }

        private int _provider;

        public int Provider
        {
            get { return _provider; }
            set { SetPropertyValue("Provider", ref _provider, value); }
        }

        private int _taskSubType;

        public int TaskSubType
        {
            get { return _taskSubType; }
            set { SetPropertyValue("TaskSubType", ref _taskSubType, value); }
        }

        private int _apptId;

        public int ApptId
        {
            get { return _apptId; }
            set { SetPropertyValue("ApptId", ref _apptId, value); }
        }

        /// <summary>
        /// Because both sides of this association are collections, XPO treats the link as
        /// many-to-many.
        /// </summary>
        [Association()]
        public XPCollection<XPResource> Resources
        {
            // As with the setters, the "Resources" key must equal the property name.
            get { return GetCollection<XPResource>("Resources"); }
        }
    }
}
