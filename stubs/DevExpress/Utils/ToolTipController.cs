// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Asks which object is under the mouse and what its tooltip says.</summary>
    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control selectedControl, Point controlMousePosition)
        {
            SelectedControl = selectedControl;
            ControlMousePosition = controlMousePosition;
        }

        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text)
        {
            Object = obj;
            Text = text;
        }

        public ToolTipControlInfo(object obj, string text, string title)
            : this(obj, text)
        {
            Title = title;
        }

        public object Object { get; }
        public string Text { get; set; }
        public string Title { get; set; }
    }

    public enum ToolTipStyle
    {
        Default,
        WindowsXP,
        Windows7
    }

    public enum ToolTipType
    {
        Default,
        Standard,
        SuperTip,
        Flyout
    }

    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    /// <summary>A tooltip about to show; handlers may change its text or icon.</summary>
    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs(string toolTip)
        {
            ToolTip = toolTip;
        }

        public string ToolTip { get; set; }
        public string Title { get; set; }
        public ToolTipIconType IconType { get; set; }
    }

    /// <summary>
    /// Shows tooltips for controls: fixed texts set with SetToolTip, or, for controls that use this controller, the
    /// text GetActiveObjectInfo handlers give for the object under the mouse.
    /// </summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip _tip = new ToolTip();
        private object _shownObject;

        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container)
        {
            container?.Add(this);
        }

        public int ReshowDelay { get => _tip.ReshowDelay; set => _tip.ReshowDelay = value; }
        public int InitialDelay { get => _tip.InitialDelay; set => _tip.InitialDelay = value; }
        public int AutoPopDelay { get => _tip.AutoPopDelay; set => _tip.AutoPopDelay = value; }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>Raised before a tooltip shows.</summary>
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public ToolTipStyle ToolTipStyle { get; set; }

        public ToolTipType ToolTipType { get; set; }

        public void SetToolTip(Control control, string text) => _tip.SetToolTip(control, text);

        /// <summary>A controller shared by controls that have none of their own.</summary>
        public static ToolTipController DefaultController { get; } = new ToolTipController();

        /// <summary>The object the shown (or showing) tooltip is about.</summary>
        public object ActiveObject { get; private set; }

        /// <summary>
        /// Starts asking for tooltips as the mouse moves over the control: GetActiveObjectInfo handlers give the object
        /// and text; without them, objectAt (when the control gives one) names the object and BeforeShow handlers the text.
        /// </summary>
        internal void Attach(Control control, Func<Point, ToolTipControlInfo> objectAt = null, Control selectedControl = null)
        {
            control.MouseMove += (s, e) =>
            {
                ToolTipControlInfo info = null;
                if (GetActiveObjectInfo != null)
                {
                    var args = new ToolTipControllerGetActiveObjectInfoEventArgs(selectedControl ?? control, e.Location);
                    GetActiveObjectInfo(this, args);
                    info = args.Info;
                }
                else if (objectAt != null)
                {
                    info = objectAt(e.Location);
                }
                else
                    return;
                if (info == null)
                {
                    _shownObject = null;
                    ActiveObject = null;
                    _tip.Hide(control);
                }
                else if (!Equals(info.Object, _shownObject))
                {
                    _shownObject = info.Object;
                    ActiveObject = info.Object;
                    var show = new ToolTipControllerShowEventArgs(info.Text) { Title = info.Title };
                    BeforeShow?.Invoke(this, show);
                    _tip.ToolTipTitle = show.Title ?? string.Empty;
                    _tip.Show(show.ToolTip, control, e.X + 12, e.Y + 12);
                }
            };
            control.MouseLeave += (s, e) =>
            {
                _shownObject = null;
                _tip.Hide(control);
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
