using System;
using DevExpress.Utils.Menu;

namespace DPMS.UI.Classes
{
    /// <summary>
    /// A popup menu item that also carries an ID (the patient number of "New Appointment for ...").
    /// </summary>
    public class CustomDXMenuItem : DXMenuItem
    {
        public CustomDXMenuItem(string caption, EventHandler click)
            : base(caption, click)
        {
        }

        public int ID { get; set; }
    }
}
