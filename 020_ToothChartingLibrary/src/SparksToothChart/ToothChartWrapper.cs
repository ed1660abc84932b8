using System;
using System.Drawing;
using System.Windows.Forms;
using ToothCharting.Library;

namespace SparksToothChart
{
    /// <summary>
    /// The tooth chart control: draws the 32 permanent teeth (Universal numbering, upper 1-16, lower 32-17) on the
    /// background colour, marks the selected tooth, and passes clicks on to its chart's events.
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
            float w = Width / 16f, h = Height / 2f;
            using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(6f, Math.Min(w, h) / 4f)))
            using (var outline = new Pen(Color.White))
            using (var selected = new SolidBrush(Color.FromArgb(120, Color.Yellow)))
            {
                for (int tooth = 1; tooth <= 32; tooth++)
                {
                    int column = tooth <= 16 ? tooth - 1 : 32 - tooth;
                    var box = new RectangleF(column * w + w * 0.1f, (tooth <= 16 ? 0 : h) + h * 0.1f, w * 0.8f, h * 0.8f);
                    if (TcData.SelectedToothID == tooth.ToString())
                        g.FillEllipse(selected, box);
                    g.DrawEllipse(outline, box);
                    g.DrawString(tooth.ToString(), font, Brushes.White, box.X, tooth <= 16 ? box.Bottom - font.Height : box.Y);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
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
