// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler.Native
{
    /// <summary>The resource of an appointment that has none.</summary>
    public sealed class EmptyResource
    {
        public static readonly EmptyResource Instance = new EmptyResource();

        private EmptyResource()
        {
        }
    }
}

namespace DevExpress.XtraScheduler
{
    public enum FieldValueType
    {
        Object,
        String,
        Integer,
        Decimal,
        DateTime,
        Boolean
    }

    public enum AppointmentType
    {
        Normal,
        Pattern,
        Occurrence,
        ChangedOccurrence,
        DeletedOccurrence
    }

    public enum AppointmentStatusType
    {
        Free,
        Tentative,
        Busy,
        OutOfOffice,
        WorkingElsewhere,
        Custom
    }

    /// <summary>A time of day range (start and end as time spans from midnight).</summary>
    public class TimeOfDayInterval
    {
        public TimeOfDayInterval()
        {
        }

        public TimeOfDayInterval(TimeSpan start, TimeSpan end)
        {
            Start = start;
            End = end;
        }

        public TimeSpan Start { get; set; }
        public TimeSpan End { get; set; }
        public TimeSpan Duration => End - Start;
    }

    /// <summary>A range of date and time.</summary>
    public class TimeInterval
    {
        public TimeInterval()
        {
        }

        public TimeInterval(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public TimeInterval(DateTime start, TimeSpan duration)
            : this(start, start + duration)
        {
        }

        private DateTime _start;

        /// <summary>The beginning of the range; setting it moves the range, keeping its length (End stops at DateTime.MaxValue).</summary>
        public DateTime Start
        {
            get => _start;
            set
            {
                TimeSpan length = End > _start ? End - _start : TimeSpan.Zero;
                _start = value;
                End = DateTime.MaxValue - value < length ? DateTime.MaxValue : value + length;
            }
        }

        public DateTime End { get; set; }

        /// <summary>The length of the range; setting it moves End.</summary>
        public TimeSpan Duration { get => End - Start; set => End = Start + value; }

        public bool Contains(DateTime date) => date >= Start && date < End;

        public bool IntersectsWith(TimeInterval other) => other.Start < End && other.End > Start;
    }

    /// <summary>Named extra values of an appointment or resource.</summary>
    public class CustomFieldCollection
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string name]
        {
            get => _values.TryGetValue(name, out object v) ? v : null;
            set => _values[name] = value;
        }

        public int Count => _values.Count;

        internal void CopyTo(CustomFieldCollection other)
        {
            foreach (var kv in _values)
                other[kv.Key] = kv.Value;
        }
    }

    /// <summary>Something stored in a scheduler storage with custom fields.</summary>
    public interface IPersistentObject
    {
        CustomFieldCollection CustomFields { get; }

        object GetSourceObject(SchedulerStorage storage);
    }

    /// <summary>An appointment: a time range on a resource, with a subject, status, label and custom fields.</summary>
    public class Appointment : IPersistentObject
    {
        private DateTime _start, _end;

        internal Appointment(AppointmentType type)
        {
            Type = type;
        }

        public AppointmentType Type { get; }
        public DateTime Start { get => _start; set { TimeSpan d = _end - _start; _start = value; _end = value + (d < TimeSpan.Zero ? TimeSpan.Zero : d); } }
        public DateTime End { get => _end; set => _end = value < _start ? _start : value; }
        public TimeSpan Duration { get => _end - _start; set => _end = _start + value; }
        public string Subject { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string Location { get; set; } = string.Empty;
        public bool AllDay { get; set; }
        public object LabelKey { get; set; } = 0;
        public object StatusKey { get; set; } = 0;
        public int LabelId { get => Convert.ToInt32(LabelKey); set => LabelKey = value; }
        public int StatusId { get => Convert.ToInt32(StatusKey); set => StatusKey = value; }
        public object ResourceId { get; set; } = Native.EmptyResource.Instance;
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();
        public object Id { get; set; }

        /// <summary>The data source row the appointment was read from, if any.</summary>
        internal object SourceObject { get; set; }

        public object GetSourceObject(SchedulerStorage storage) => SourceObject;

        /// <summary>A copy with the same times, texts, resource and custom fields.</summary>
        public Appointment Copy()
        {
            var copy = new Appointment(Type) { Subject = Subject, Description = Description, Location = Location, AllDay = AllDay, LabelKey = LabelKey, StatusKey = StatusKey, ResourceId = ResourceId, Id = Id, SourceObject = SourceObject };
            copy._start = _start;
            copy._end = _end;
            CustomFields.CopyTo(copy.CustomFields);
            return copy;
        }
    }

    /// <summary>A list of appointments.</summary>
    public class AppointmentBaseCollection : List<Appointment>
    {
        public new Appointment Find(Predicate<Appointment> match) => base.Find(match);
    }

    public class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member)
            : this(name, member, FieldValueType.Object)
        {
        }

        public AppointmentCustomFieldMapping(string name, string member, FieldValueType valueType)
        {
            Name = name;
            Member = member;
            ValueType = valueType;
        }

        public string Name { get; }
        public string Member { get; }
        public FieldValueType ValueType { get; }
    }

    public class AppointmentCustomFieldMappingCollection : List<AppointmentCustomFieldMapping>
    {
    }

    /// <summary>Which data fields hold an appointment's values.</summary>
    public class AppointmentMappingInfo
    {
        public string AllDay { get; set; }
        public string Description { get; set; }
        public string End { get; set; }
        public string Label { get; set; }
        public string Location { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ReminderInfo { get; set; }
        public string ResourceId { get; set; }
        public string Start { get; set; }
        public string Status { get; set; }
        public string Subject { get; set; }
        public string Type { get; set; }
        public string AppointmentId { get; set; }
    }

    public class AppointmentStatus
    {
        public AppointmentStatus(AppointmentStatusType type, string displayName, string menuCaption, Color color)
        {
            Type = type;
            DisplayName = displayName;
            MenuCaption = menuCaption;
            Color = color;
        }

        public AppointmentStatusType Type { get; }
        public string DisplayName { get; }
        public string MenuCaption { get; }
        public Color Color { get; }
    }

    public class AppointmentStatusCollection : List<AppointmentStatus>
    {
        public AppointmentStatus Add(AppointmentStatusType type, string displayName, string menuCaption, Color color)
        {
            var s = new AppointmentStatus(type, displayName, menuCaption, color);
            Add(s);
            return s;
        }
    }

    /// <summary>The appointments of a storage: added in code, or read from DataSource through the mappings.</summary>
    public class AppointmentStorage
    {
        private readonly SchedulerStorage _storage;
        private object _dataSource;

        internal AppointmentStorage(SchedulerStorage storage)
        {
            _storage = storage;
        }

        public AppointmentBaseCollection Items { get; } = new AppointmentBaseCollection();
        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public AppointmentCustomFieldMappingCollection CustomFieldMappings { get; } = new AppointmentCustomFieldMappingCollection();
        public AppointmentStatusCollection Statuses { get; } = new AppointmentStatusCollection();
        public bool AutoReload { get; set; } = true;
        public bool ResourceSharing { get; set; }
        public int Count => Items.Count;

        public Appointment this[int index] => Items[index];

        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                Reload();
            }
        }

        public int Add(Appointment appointment)
        {
            Items.Add(appointment);
            _storage.OnChanged();
            return Items.Count - 1;
        }

        public void AddRange(Appointment[] appointments)
        {
            Items.AddRange(appointments);
            _storage.OnChanged();
        }

        public void Remove(Appointment appointment)
        {
            Items.Remove(appointment);
            _storage.OnChanged();
        }

        public void Clear()
        {
            Items.Clear();
            _storage.OnChanged();
        }

        /// <summary>Reads the appointments again from the data source.</summary>
        internal void Reload()
        {
            if (_dataSource == null)
                return;
            Items.Clear();
            foreach (object row in (ListBindingHelper.GetList(_dataSource) as IEnumerable) ?? new object[0])
            {
                var a = new Appointment(AppointmentType.Normal) { SourceObject = row };
                object Get(string member) => string.IsNullOrEmpty(member) ? null : TypeDescriptor.GetProperties(row).Find(member, true)?.GetValue(row);
                if (Get(Mappings.Start) is DateTime s)
                    a.Start = s;
                if (Get(Mappings.End) is DateTime e)
                    a.End = e;
                a.Subject = Convert.ToString(Get(Mappings.Subject)) ?? string.Empty;
                a.Description = Convert.ToString(Get(Mappings.Description)) ?? string.Empty;
                a.Location = Convert.ToString(Get(Mappings.Location)) ?? string.Empty;
                a.AllDay = Get(Mappings.AllDay) is bool b && b;
                a.LabelKey = Get(Mappings.Label) ?? 0;
                a.StatusKey = Get(Mappings.Status) ?? 0;
                a.ResourceId = Get(Mappings.ResourceId) ?? Native.EmptyResource.Instance;
                foreach (AppointmentCustomFieldMapping m in CustomFieldMappings)
                    a.CustomFields[m.Name] = Get(m.Member);
                Items.Add(a);
            }
            _storage.OnChanged();
        }
    }

    /// <summary>A resource (a chair, a provider) that appointments are shown under.</summary>
    public class Resource : IPersistentObject
    {
        internal Resource(object id)
        {
            Id = id;
        }

        public object Id { get; set; }
        public string Caption { get; set; } = string.Empty;
        public Color Color { get; set; } = Color.Empty;
        public bool Visible { get; set; } = true;
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();

        public object GetSourceObject(SchedulerStorage storage) => null;
    }

    public class ResourceMappingInfo
    {
        public string Caption { get; set; }
        public string Color { get; set; }
        public string Id { get; set; }
        public string Image { get; set; }
    }

    public class ResourceBaseCollection : List<Resource>
    {
    }

    /// <summary>The resources of a storage, added in code or read from DataSource through the mappings.</summary>
    public class ResourceStorage
    {
        private readonly SchedulerStorage _storage;
        private object _dataSource;

        internal ResourceStorage(SchedulerStorage storage)
        {
            _storage = storage;
        }

        public ResourceBaseCollection Items { get; } = new ResourceBaseCollection();
        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
        public int Count => Items.Count;

        public Resource this[int index] => Items[index];

        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                if (value == null)
                    return;
                Items.Clear();
                foreach (object row in (ListBindingHelper.GetList(value) as IEnumerable) ?? new object[0])
                {
                    object Get(string member) => string.IsNullOrEmpty(member) ? null : TypeDescriptor.GetProperties(row).Find(member, true)?.GetValue(row);
                    object color = Get(Mappings.Color);
                    Items.Add(new Resource(Get(Mappings.Id)) { Caption = Convert.ToString(Get(Mappings.Caption)), Color = color is Color c ? c : color is int argb ? Color.FromArgb(argb) : Color.Empty });
                }
                _storage.OnChanged();
            }
        }

        public int Add(Resource resource)
        {
            Items.Add(resource);
            _storage.OnChanged();
            return Items.Count - 1;
        }

        public void Clear()
        {
            Items.Clear();
            _storage.OnChanged();
        }

        public Resource GetResourceById(object id) => Items.FirstOrDefault(r => Equals(r.Id, id) || (r.Id != null && id != null && r.Id.ToString() == id.ToString()));
    }

    /// <summary>Holds the appointments and resources a scheduler shows.</summary>
    public class SchedulerStorage : Component, ISupportInitialize
    {
        private int _updateCount;

        public SchedulerStorage()
        {
            Appointments = new AppointmentStorage(this);
            Resources = new ResourceStorage(this);
        }

        public SchedulerStorage(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public AppointmentStorage Appointments { get; }
        public ResourceStorage Resources { get; }

        /// <summary>Raised when appointments or resources change.</summary>
        public event EventHandler Changed;

        public Appointment CreateAppointment(AppointmentType type) => new Appointment(type);

        public Appointment CreateAppointment(AppointmentType type, DateTime start, DateTime end)
            => new Appointment(type) { Start = start, End = end };

        public Resource CreateResource(object resourceId) => new Resource(resourceId);

        public void RefreshData() => Appointments.Reload();

        public void BeginUpdate() => _updateCount++;

        public void EndUpdate()
        {
            if (_updateCount > 0 && --_updateCount == 0)
                OnChanged();
        }

        public void BeginInit() => BeginUpdate();

        public void EndInit() => EndUpdate();

        internal void OnChanged()
        {
            if (_updateCount == 0)
                Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
