using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DPMS.Business.Schedule;

namespace DPMS.UI
{
    /// <summary>
    /// The waiting list as the waiting-list window shows it (its filters and sort already applied):
    /// one line per patient with the task, reason, dates, phones and comments.
    /// </summary>
    public class rptWaitingList : XtraReport
    {
        private static readonly (string Field, string Caption, float Width)[] Columns =
        {
            ("Patient", "Patient", 150f), ("Taskdescshort", "Task", 60f), ("Reason", "Reason", 90f),
            ("Placed", "Placed", 70f), ("WhenToContact", "Contact", 70f), ("Provider", "Provider", 90f),
            ("LastAppt", "Last Appt", 70f), ("Home", "Home", 80f), ("CellPhone", "Cell", 80f), ("Comments", "Comments", 180f),
        };

        public rptWaitingList(List<WaitingListItemInfo> items)
        {
            var header = new ReportHeaderBand { HeightF = 50f };
            header.Controls.Add(new XRLabel { Text = "Waiting List", Font = new Font("Tahoma", 12f, FontStyle.Bold), LocationFloat = new PointFloat(0f, 0f), SizeF = new SizeF(400f, 25f) });
            var detail = new DetailBand { HeightF = 20f };
            float x = 0f;
            foreach (var column in Columns)
            {
                header.Controls.Add(new XRLabel { Text = column.Caption, Font = new Font("Tahoma", 8f, FontStyle.Bold), LocationFloat = new PointFloat(x, 28f), SizeF = new SizeF(column.Width, 20f) });
                var cell = new XRLabel { Font = new Font("Tahoma", 8f), LocationFloat = new PointFloat(x, 0f), SizeF = new SizeF(column.Width, 20f) };
                cell.DataBindings.Add(new XRBinding("Text", null, column.Field));
                detail.Controls.Add(cell);
                x += column.Width;
            }
            Bands.AddRange(new Band[] { header, detail, new TopMarginBand(), new BottomMarginBand() });
            Landscape = true;
            DataSource = items;
        }
    }
}
