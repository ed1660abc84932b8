// Stand-in for the Topaz signature pad control (a device with its own driver, not available here):
// a plain panel on which the user signs with the mouse.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DPMS.Signature
{
    public class ucTopazSig : UserControl
    {
        private readonly List<List<Point>> _Strokes = new List<List<Point>>();
        private List<Point> _CurrentStroke;
        private EventHandler _SigCompleted;
        private Size _SignatureSize;
        private string _Annotation;
        private bool _CenterSignature;
        private bool _Capturing;

        public ucTopazSig()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        /// <summary>The prompt shown while nothing is signed.</summary>
        public string SigText { get; set; }

        /// <summary>Why the last Setup failed.</summary>
        public string ErrorMessage { get; private set; }

        /// <summary>
        /// Clears the pad and starts taking a new signature. The callback runs each time a stroke ends.
        /// </summary>
        public bool Setup(Size signatureSize, string documentTitle, EventHandler sigCompleted, string annotate, bool centerSignature)
        {
            ErrorMessage = string.Empty;
            if (signatureSize.Width <= 0 || signatureSize.Height <= 0)
            {
                ErrorMessage = "The signature size is empty.";
                return false;
            }

            _SignatureSize = signatureSize;
            if (sigCompleted != null)
                _SigCompleted = sigCompleted;
            _Annotation = annotate;
            _CenterSignature = centerSignature;
            _Strokes.Clear();
            _CurrentStroke = null;
            _Capturing = true;
            Invalidate();
            return true;
        }

        /// <summary>Stops taking strokes.</summary>
        public void CloseSig()
        {
            _Capturing = false;
            _CurrentStroke = null;
        }

        /// <summary>The strokes as "x,y x,y" per stroke, strokes separated by ';', in pad coordinates.</summary>
        public string SignatureString
        {
            get
            {
                return string.Join(";", _Strokes.Select(s => string.Join(" ", s.Select(p => p.X + "," + p.Y))));
            }
        }

        /// <summary>The signature drawn at the size given to Setup, with the annotation under it.</summary>
        public Image Signature
        {
            get
            {
                if (_Strokes.Count == 0)
                    return null;

                var bitmap = new Bitmap(_SignatureSize.Width, _SignatureSize.Height);
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    float scale = Math.Min((float)_SignatureSize.Width / Math.Max(1, ClientSize.Width),
                                           (float)_SignatureSize.Height / Math.Max(1, ClientSize.Height));
                    float dx = 0, dy = 0;
                    if (_CenterSignature)
                    {
                        var all = _Strokes.SelectMany(s => s).ToList();
                        float cx = (all.Min(p => p.X) + all.Max(p => p.X)) / 2f * scale;
                        float cy = (all.Min(p => p.Y) + all.Max(p => p.Y)) / 2f * scale;
                        dx = _SignatureSize.Width / 2f - cx;
                        dy = _SignatureSize.Height / 2f - cy;
                    }
                    g.TranslateTransform(dx, dy);
                    g.ScaleTransform(scale, scale);
                    DrawStrokes(g);
                    g.ResetTransform();
                    if (!string.IsNullOrEmpty(_Annotation))
                    {
                        using (var font = new Font(Font.FontFamily, 7f))
                            g.DrawString(_Annotation, font, Brushes.Black, 2, _SignatureSize.Height - font.Height - 2);
                    }
                }
                return bitmap;
            }
        }

        private void DrawStrokes(Graphics g)
        {
            using (var pen = new Pen(Color.Black, 2f) { StartCap = LineCap.Round, EndCap = LineCap.Round, LineJoin = LineJoin.Round })
            {
                foreach (var stroke in _Strokes)
                {
                    if (stroke.Count > 1)
                        g.DrawLines(pen, stroke.ToArray());
                    else if (stroke.Count == 1)
                        g.FillEllipse(Brushes.Black, stroke[0].X - 1, stroke[0].Y - 1, 2, 2);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            if (_Strokes.Count == 0 && !string.IsNullOrEmpty(SigText))
                TextRenderer.DrawText(e.Graphics, SigText, Font, ClientRectangle, Color.Gray,
                                      TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            DrawStrokes(e.Graphics);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!_Capturing || e.Button != MouseButtons.Left)
                return;
            _CurrentStroke = new List<Point> { e.Location };
            _Strokes.Add(_CurrentStroke);
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_CurrentStroke == null)
                return;
            _CurrentStroke.Add(e.Location);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_CurrentStroke == null)
                return;
            _CurrentStroke = null;
            _SigCompleted?.Invoke(this, EventArgs.Empty);
        }
    }
}
