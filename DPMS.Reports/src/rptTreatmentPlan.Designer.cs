using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DPMS.Reports
{
    /// <summary>
    /// The designer half of rptTreatmentPlan (the other two halves fill it): the header with the
    /// patient and the bar code, the tooth chart (a picture and a label per tooth, named pic14 /
    /// lbl14, picA / lblA, found by name when the plan is drawn, or one picture of the graphical
    /// chart), the column captions and one row per treatment.
    /// </summary>
    public partial class rptTreatmentPlan
    {
        private System.ComponentModel.IContainer components = null;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private GroupHeaderBand GroupHeader2;
        private GroupHeaderBand GroupHeader1;
        private DetailBand Detail;
        private XRLabel lblHeader;
        private XRLabel xrlPatient;
        private XRLabel xrlChart;
        private XRLabel xrPatBar;
        private XRPanel pnlLegacyChart;
        private XRPanel pnlGraphicalChart;
        private XRPictureBox picGraphicalChart;
        private XRPictureBox pic1, pic2, pic3, pic4, pic5, pic6, pic7, pic8, pic9, pic10, pic11, pic12, pic13, pic14, pic15, pic16,
            pic17, pic18, pic19, pic20, pic21, pic22, pic23, pic24, pic25, pic26, pic27, pic28, pic29, pic30, pic31, pic32,
            picA, picB, picC, picD, picE, picF, picG, picH, picI, picJ, picK, picL, picM, picN, picO, picP, picQ, picR, picS, picT;

        /// <summary>
        /// Chart rows as the mouth is seen: upper permanent 1-16, upper primary A-J, lower primary
        /// T-K, lower permanent 32-17; a row of pictures with the labels under them.
        /// </summary>
        private static readonly string[][] ChartRows =
        {
            new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16" },
            new[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J" },
            new[] { "T", "S", "R", "Q", "P", "O", "N", "M", "L", "K" },
            new[] { "32", "31", "30", "29", "28", "27", "26", "25", "24", "23", "22", "21", "20", "19", "18", "17" }
        };

        private static XRLabel NewLabel(string name, float x, float y, float width, float height, float fontSize, bool bold = false, TextAlignment alignment = TextAlignment.TopLeft)
        {
            return new XRLabel
            {
                Name = name,
                LocationFloat = new PointFloat(x, y),
                SizeF = new SizeF(width, height),
                Font = new Font("Times New Roman", fontSize, bold ? FontStyle.Bold : FontStyle.Regular),
                Multiline = true,
                TextAlignment = alignment
            };
        }

        private void InitializeComponent()
        {
            TopMargin = new TopMarginBand { Name = "TopMargin", HeightF = 50f };
            BottomMargin = new BottomMarginBand { Name = "BottomMargin", HeightF = 50f };

            // Header: office, patient, chart number, bar code.
            lblHeader = NewLabel("lblHeader", 0f, 0f, 750f, 60f, 10f, true, TextAlignment.TopCenter);
            lblHeader.CanGrow = true;
            xrlPatient = NewLabel("xrlPatient", 0f, 70f, 400f, 20f, 11f, true);
            xrlChart = NewLabel("xrlChart", 0f, 90f, 400f, 20f, 10f);
            xrPatBar = NewLabel("xrPatBar", 550f, 70f, 200f, 40f, 10f, false, TextAlignment.MiddleRight);
            ReportHeader = new ReportHeaderBand { Name = "ReportHeader", HeightF = 120f };
            ReportHeader.Controls.AddRange(new XRControl[] { lblHeader, xrlPatient, xrlChart, xrPatBar });

            // Tooth chart.
            pnlLegacyChart = new XRPanel { Name = "pnlLegacyChart", LocationFloat = new PointFloat(0f, 0f), SizeF = new SizeF(750f, 330f) };
            for (var row = 0; row < ChartRows.Length; row++)
            {
                var teeth = ChartRows[row];
                var left = (750f - teeth.Length * 46f) / 2f;
                for (var i = 0; i < teeth.Length; i++)
                {
                    var x = left + i * 46f;
                    var y = row * 82f;
                    var pic = new XRPictureBox { Name = "pic" + teeth[i], LocationFloat = new PointFloat(x + 3f, y), SizeF = new SizeF(40f, 40f), Sizing = ImageSizeMode.ZoomImage };
                    var lbl = NewLabel("lbl" + teeth[i], x, y + 40f, 46f, 40f, 6f, false, TextAlignment.TopCenter);
                    lbl.Text = teeth[i];
                    lbl.Visible = false;
                    pnlLegacyChart.Controls.AddRange(new XRControl[] { pic, lbl });
                    // The fields pic1 ... picT (drawn by FillDefaultTeeth) are these pictures.
                    typeof(rptTreatmentPlan).GetField(pic.Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(this, pic);
                }
            }
            picGraphicalChart = new XRPictureBox { Name = "picGraphicalChart", LocationFloat = new PointFloat(0f, 0f), SizeF = new SizeF(750f, 330f), Sizing = ImageSizeMode.ZoomImage };
            pnlGraphicalChart = new XRPanel { Name = "pnlGraphicalChart", LocationFloat = new PointFloat(0f, 0f), SizeF = new SizeF(750f, 330f), Visible = false };
            pnlGraphicalChart.Controls.AddRange(new XRControl[] { picGraphicalChart });
            GroupHeader2 = new GroupHeaderBand { Name = "GroupHeader2", HeightF = 340f, Level = 1 };
            GroupHeader2.Controls.AddRange(new XRControl[] { pnlLegacyChart, pnlGraphicalChart });

            // Columns: caption, width, data column, format; entry/completion date and surface are
            // written by their BeforePrint handlers.
            var columns = new[]
            {
                ("Entered", 70f, "EntryDate", (string)null), ("Completed", 70f, "CompDate", null), ("Code", 50f, "Code", null),
                ("Description", 190f, "Desc", null), ("Tooth", 35f, "Tooth", null), ("Surface", 50f, "Surface", null),
                ("Status", 45f, "Status", null), ("Amount", 60f, "Amount", "{0:c2}"), ("Ins. Portion", 60f, "InsPortion", "{0:c2}"),
                ("Ins. Discount", 60f, "InsDiscount", "{0:c2}"), ("Patient", 60f, "PatsPortion", "{0:c2}")
            };
            GroupHeader1 = new GroupHeaderBand { Name = "GroupHeader1", HeightF = 22f };
            Detail = new DetailBand { Name = "Detail", HeightF = 18f };
            var left2 = 0f;
            foreach (var (caption, width, field, format) in columns)
            {
                var alignment = format == null ? TextAlignment.TopLeft : TextAlignment.TopRight;
                var header = NewLabel("lblCaption" + field, left2, 0f, width, 20f, 8f, true, alignment);
                header.Text = caption;
                GroupHeader1.Controls.Add(header);

                var cell = NewLabel("lbl" + field, left2, 0f, width, 18f, 8f, false, alignment);
                cell.CanGrow = true;
                switch (field)
                {
                    case "EntryDate": cell.Name = "lblEntryDate"; cell.BeforePrint += lblEntryDate_BeforePrint; break;
                    case "CompDate": cell.Name = "lblCompletedDate"; cell.BeforePrint += lblCompletedDate_BeforePrint; break;
                    case "Surface": cell.BeforePrint += lblSurface_BeforePrint; break;
                    default:
                        cell.DataBindings.AddRange(new XRBinding[] { format == null ? new XRBinding("Text", null, field) : new XRBinding("Text", null, field, format) });
                        break;
                }
                Detail.Controls.Add(cell);
                left2 += width;
            }

            Bands.AddRange(new Band[] { TopMargin, ReportHeader, GroupHeader2, GroupHeader1, Detail, BottomMargin });
            Margins = new Margins(50, 50, 50, 50);
        }
    }
}
