// Stand-in for the outside 3D tooth chart control (SparksToothChart): a flat drawing of the teeth from the chart
// data it is given, and a click that picks the tooth under the mouse. No 3D renderer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using ToothCharting.Library;

namespace SparksToothChart
{
    /// <summary>
    /// The tooth chart control: draws the 32 permanent teeth (Universal numbering, upper 1-16, lower 32-17) on the
    /// background colour, each from the chart data: highlighted, missing, watch/loose/fracture, primary, and the
    /// treatments painted on their surfaces; a click selects the tooth under the mouse in the chart data and is passed
    /// on to the chart's events.
    /// </summary>
    public class ToothChartWrapper : UserControl
    {
        private ToothChartData _tcData = new ToothChartData();

        public ToothChartWrapper()
        {
            DoubleBuffered = true;
            GLChart = new GLToothChart();
        }

        public bool AutoFinish { get; set; }

        public Color ColorBackground { get => BackColor; set => BackColor = value; }

        public CursorTool CursorTool { get; set; }

        public DrawingMode DrawMode { get; set; }

        public bool PerioMode { get; set; }

        public int PreferredPixelFormatNumber { get; set; }

        public bool UseHardware { get; set; }

        public ToothChartData TcData
        {
            get => _tcData;
            set
            {
                _tcData = value ?? new ToothChartData();
                Invalidate();
            }
        }

        /// <summary>The chart whose events report clicks and information.</summary>
        public GLToothChart GLChart { get; }

        /// <summary>Clears the chart back to teeth with nothing selected.</summary>
        public void ResetTeeth()
        {
            TcData = new ToothChartData { SizeControl = Size };
        }

        public void SetTcData(ToothChartData tcData)
        {
            TcData = tcData;
        }

        /// <summary>The chart as it is drawn now.</summary>
        public Bitmap GetBitmap()
        {
            var bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            using (Graphics g = Graphics.FromImage(bitmap))
                Draw(g);
            return bitmap;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        private void Draw(Graphics g)
        {
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var teeth = TcData.ChartTeeth.ToDictionary(x => x.ToothID);
            float w = Width / 16f, h = Height / 2f;
            using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(6f, Math.Min(w, h) / 5f)))
            using (var outline = new Pen(Color.White))
            using (var missing = new Pen(Color.White) { DashStyle = DashStyle.Dash })
            using (var selected = new SolidBrush(Color.FromArgb(140, Color.Yellow)))
            {
                for (int number = 1; number <= 32; number++)
                {
                    string id = number.ToString();
                    ToothChartTooth tooth;
                    teeth.TryGetValue(id, out tooth);
                    string primaryID = PrimaryLetter(number);
                    ToothChartTooth primaryTooth = null;
                    if (primaryID != null)
                        teeth.TryGetValue(primaryID, out primaryTooth);
                    bool isPrimary = tooth != null && tooth.IsPrimary;
                    bool upper = number <= 16;
                    RectangleF cell = ToothCell(number, w, h);
                    float size = Math.Min(cell.Width, cell.Height * 0.6f) * (isPrimary ? 0.7f : 0.9f);
                    var crown = new RectangleF(cell.X + (cell.Width - size) / 2, upper ? cell.Bottom - size - cell.Height * 0.05f : cell.Y + cell.Height * 0.05f, size, size);

                    if ((tooth != null && tooth.Highlighted) || TcData.SelectedToothID == id)
                        g.FillRectangle(selected, cell);
                    if (tooth != null && tooth.IsMissing)
                        g.DrawEllipse(missing, crown);
                    else
                    {
                        foreach (var painting in new[] { tooth, primaryTooth }.Where(x => x != null).SelectMany(x => x.Paintings))
                            Paint(g, painting, crown, number);
                        g.DrawEllipse(outline, crown);
                        g.DrawEllipse(outline, Inner(crown));
                    }

                    // The tooth's name (its primary letter for a primary tooth) and its marks, on the side away from the crown.
                    string label = isPrimary && primaryID != null ? primaryID : id;
                    var marks = new List<Tuple<string, Color>>();
                    if (tooth != null && tooth.Descriptors.ContainsKey(ToothDescriptorType.Watch)) marks.Add(Tuple.Create("W", Color.Orange));
                    if (tooth != null && tooth.Descriptors.ContainsKey(ToothDescriptorType.Loose)) marks.Add(Tuple.Create("L", Color.Cyan));
                    if (tooth != null && tooth.Descriptors.ContainsKey(ToothDescriptorType.Fracture)) marks.Add(Tuple.Create("F", Color.Red));
                    if (tooth != null && tooth.IsMissing) marks.Add(Tuple.Create("M", Color.White));
                    float y = upper ? cell.Y + 2 : cell.Bottom - font.Height - 2;
                    g.DrawString(label, font, Brushes.White, cell.X + 2, y);
                    float x = cell.X + 2 + g.MeasureString(label, font).Width;
                    foreach (var mark in marks)
                    {
                        using (var brush = new SolidBrush(mark.Item2))
                            g.DrawString(mark.Item1, font, brush, x, y);
                        x += g.MeasureString(mark.Item1, font).Width;
                    }
                }
            }
        }

        /// <summary>Where a tooth is drawn: upper 1-16 left to right on the top row, lower 32-17 on the bottom row.</summary>
        private static RectangleF ToothCell(int number, float w, float h)
        {
            int column = number <= 16 ? number - 1 : 32 - number;
            return new RectangleF(column * w, number <= 16 ? 0 : h, w, h);
        }

        /// <summary>The tooth drawn at a point of the control, or null outside the teeth.</summary>
        private string ToothAt(Point point)
        {
            float w = Width / 16f, h = Height / 2f;
            for (int number = 1; number <= 32; number++)
                if (ToothCell(number, w, h).Contains(point))
                    return number.ToString();
            return null;
        }

        /// <summary>The primary tooth (A-T) in the place of a permanent one (4-13, 20-29), or null.</summary>
        private static string PrimaryLetter(int number)
        {
            if (number >= 4 && number <= 13)
                return ((char)('A' + number - 4)).ToString();
            if (number >= 20 && number <= 29)
                return ((char)('K' + number - 20)).ToString();
            return null;
        }

        private static RectangleF Inner(RectangleF crown)
        {
            return RectangleF.Inflate(crown, -crown.Width * 0.3f, -crown.Height * 0.3f);
        }

        /// <summary>
        /// Paints one treatment: its surface groups as parts of the crown (occlusal/incisal in the middle, buccal/facial
        /// outside, lingual inside, mesial toward the midline, distal away from it), the whole crown where it names
        /// none; an extraction as a cross. Planned treatments are hatched.
        /// </summary>
        private static void Paint(Graphics g, ToothChartPainting painting, RectangleF crown, int number)
        {
            Color color = painting.Color.IsEmpty || painting.Color.A == 0 ? PaintColor(painting.PaintType) : painting.Color;
            using (Brush brush = painting.Planned ? (Brush)new HatchBrush(HatchStyle.WideUpwardDiagonal, color, Color.Transparent) : new SolidBrush(color))
            {
                if (painting.PaintType == ToothPaintingType.Extraction)
                {
                    using (var pen = new Pen(brush, Math.Max(2f, crown.Width / 8f)))
                    {
                        g.DrawLine(pen, crown.Left, crown.Top, crown.Right, crown.Bottom);
                        g.DrawLine(pen, crown.Right, crown.Top, crown.Left, crown.Bottom);
                    }
                    return;
                }
                bool upper = number <= 16;
                bool mesialRight = number <= 8 || (number >= 25 && number <= 32);
                var surfaces = painting.Groups.Where(x => SurfaceAngle(x, upper, mesialRight) != null || x == ToothGroupType.O || x == ToothGroupType.I).ToList();
                if (!surfaces.Any())
                {
                    g.FillEllipse(brush, crown);
                    return;
                }
                foreach (var group in surfaces)
                {
                    float? angle = SurfaceAngle(group, upper, mesialRight);
                    if (angle.HasValue)
                        g.FillPie(brush, crown.X, crown.Y, crown.Width, crown.Height, angle.Value, 90f);
                    else
                        g.FillEllipse(brush, Inner(crown));
                }
            }
        }

        /// <summary>Start angle of a side surface's quarter of the crown (0 = right, clockwise); null for the middle or none.</summary>
        private static float? SurfaceAngle(ToothGroupType group, bool upper, bool mesialRight)
        {
            switch (group)
            {
                case ToothGroupType.M: return mesialRight ? -45f : 135f;
                case ToothGroupType.D: return mesialRight ? 135f : -45f;
                case ToothGroupType.B:
                case ToothGroupType.F:
                case ToothGroupType.V: return upper ? 225f : 45f;
                case ToothGroupType.L: return upper ? 45f : 225f;
                default: return null;
            }
        }

        /// <summary>The colour each kind of painting is drawn in when the treatment gives none.</summary>
        private static Color PaintColor(ToothPaintingType type)
        {
            switch (type)
            {
                case ToothPaintingType.Extraction: return Color.Red;
                case ToothPaintingType.Implant: return Color.DarkSlateGray;
                case ToothPaintingType.RCT: return Color.Magenta;
                case ToothPaintingType.PostBU: return Color.Sienna;
                case ToothPaintingType.FillingDark: return Color.DimGray;
                case ToothPaintingType.FillingLight: return Color.WhiteSmoke;
                case ToothPaintingType.CrownDark: return Color.Goldenrod;
                case ToothPaintingType.CrownLight: return Color.Ivory;
                case ToothPaintingType.BridgeDark: return Color.DarkGoldenrod;
                case ToothPaintingType.BridgeLight: return Color.Beige;
                case ToothPaintingType.DentureDark: return Color.HotPink;
                case ToothPaintingType.DentureLight: return Color.Pink;
                case ToothPaintingType.Sealant: return Color.LightGreen;
                case ToothPaintingType.Veneer: return Color.LightYellow;
                default: return Color.SteelBlue;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            string tooth = ToothAt(e.Location);
            if (tooth != null)
            {
                TcData.ToggleTooth(tooth);
                Invalidate();
            }
            GLChart.OnToothChartClicked(this);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            GLChart.OnToothChartDoubleClicked(this);
        }
    }

    /// <summary>The chart inside a ToothChartWrapper: its entry mode and the events it raises.</summary>
    public class GLToothChart
    {
        public bool IsTxEntryMode { get; set; }

        public event EventHandler<ToothChartClickArgs> ToothChartClicked;

        public event EventHandler<ToothChartClickArgs> ToothChartDoubleClicked;

        public event EventHandler<string> InfoHappened;

        internal void OnToothChartClicked(object sender)
        {
            ToothChartClicked?.Invoke(sender, new ToothChartClickArgs());
        }

        internal void OnToothChartDoubleClicked(object sender)
        {
            ToothChartDoubleClicked?.Invoke(sender, new ToothChartClickArgs());
        }
    }
}
