// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Drawing;
using System.Linq;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    public delegate void AppointmentViewInfoCustomizingEventHandler(object sender, AppointmentViewInfoCustomizingEventArgs e);

    public class AppointmentViewInfoCustomizingEventArgs : EventArgs
    {
        public AppointmentViewInfoCustomizingEventArgs(AppointmentViewInfo viewInfo)
        {
            ViewInfo = viewInfo;
        }

        public AppointmentViewInfo ViewInfo { get; }
    }

    public delegate void AppointmentDragEventHandler(object sender, AppointmentDragEventArgs e);

    /// <summary>An appointment being moved: the original, the moved copy, and where it would go; Allow false refuses the move.</summary>
    public class AppointmentDragEventArgs : EventArgs
    {
        public AppointmentDragEventArgs(Appointment sourceAppointment, Appointment editedAppointment, TimeInterval hitInterval, Resource hitResource)
        {
            SourceAppointment = sourceAppointment;
            EditedAppointment = editedAppointment;
            HitInterval = hitInterval;
            HitResource = hitResource;
        }

        public Appointment SourceAppointment { get; }
        public Appointment EditedAppointment { get; }
        public TimeInterval HitInterval { get; }
        public Resource HitResource { get; }
        public bool Allow { get; set; } = true;
        public bool Handled { get; set; }
    }

    public delegate void AppointmentResizeEventHandler(object sender, AppointmentResizeEventArgs e);

    public class AppointmentResizeEventArgs : EventArgs
    {
        public AppointmentResizeEventArgs(Appointment sourceAppointment, Appointment editedAppointment)
        {
            SourceAppointment = sourceAppointment;
            EditedAppointment = editedAppointment;
        }

        public Appointment SourceAppointment { get; }
        public Appointment EditedAppointment { get; }
        public bool Allow { get; set; } = true;
        public bool Handled { get; set; }
    }

    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);

    /// <summary>Drawing of a part of a scheduler: the handler may paint it and set Handled.</summary>
    public class CustomDrawObjectEventArgs : EventArgs
    {
        public CustomDrawObjectEventArgs(object objectInfo, Rectangle bounds, GraphicsCache cache)
        {
            ObjectInfo = objectInfo;
            Bounds = bounds;
            Cache = cache;
        }

        public object ObjectInfo { get; }
        public Rectangle Bounds { get; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public bool Handled { get; set; }
    }

    public delegate void AppointmentDisplayTextEventHandler(object sender, AppointmentDisplayTextEventArgs e);

    public class AppointmentDisplayTextEventArgs : EventArgs
    {
        public AppointmentDisplayTextEventArgs(Appointment appointment, string text)
        {
            Appointment = appointment;
            Text = text;
        }

        public Appointment Appointment { get; }
        public string Text { get; set; }
        public string Description { get; set; }
    }

    /// <summary>A scheduler menu entry, named by its id.</summary>
    public class SchedulerMenuItem : DXMenuItem
    {
        public SchedulerMenuItem(SchedulerMenuItemId id, string caption, EventHandler click = null)
            : base(caption, click)
        {
            Id = id;
        }

        public SchedulerMenuItemId Id { get; }
    }

    /// <summary>The scheduler's context menu; handlers may remove its standard entries or add their own.</summary>
    public class SchedulerPopupMenu : DXPopupMenu
    {
        public SchedulerPopupMenu(SchedulerMenuItemId id)
        {
            Id = id;
        }

        public SchedulerMenuItemId Id { get; }

        public void RemoveMenuItem(SchedulerMenuItemId id)
        {
            foreach (DXMenuItem item in Items.Where(i => i is SchedulerMenuItem s && s.Id == id).ToList())
                Items.Remove(item);
        }

        public DXMenuItem GetMenuItemById(SchedulerMenuItemId id) => Items.FirstOrDefault(i => i is SchedulerMenuItem s && s.Id == id);
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(SchedulerPopupMenu menu)
        {
            Menu = menu;
        }

        public SchedulerPopupMenu Menu { get; set; }
    }
}
