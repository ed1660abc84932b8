// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Win
{
    /// <summary>An editor with a drop-down window.</summary>
    public interface IPopupControl
    {
        XtraEditors.Popup.PopupBaseForm PopupWindow { get; }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The drop-down window of an editor; Click is raised (with the mouse position) when its content is clicked.</summary>
    public class PopupBaseForm : ToolStripDropDown
    {
        public PopupBaseForm()
        {
            AutoClose = true;
            Padding = Padding.Empty;
        }

        /// <summary>Where the content's parts are (reached by callers through reflection, as in DevExpress).</summary>
        protected virtual PopupBaseFormViewInfo ViewInfo => new PopupBaseFormViewInfo();

        /// <summary>Raises Click for a click at a point of the content control.</summary>
        internal void RaiseContentClick(Control content, MouseEventArgs e)
        {
            Point p = PointToClient(content.PointToScreen(e.Location));
            OnClick(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
        }
    }

    public class PopupBaseFormViewInfo
    {
    }

    public enum LookUpPopupHitType
    {
        None,
        Row,
        Header,
        Footer
    }

    public class LookUpPopupHitTest
    {
        internal LookUpPopupHitTest(LookUpPopupHitType hitType, Point point)
        {
            HitType = hitType;
            Point = point;
        }

        public LookUpPopupHitType HitType { get; }

        public Point Point { get; }
    }

    /// <summary>The drop-down window of a lookup editor: its list of rows.</summary>
    public class PopupLookUpEditForm : PopupBaseForm
    {
        internal PopupLookUpEditForm(DataGridView list)
        {
            List = list;
        }

        internal DataGridView List { get; }

        protected override PopupBaseFormViewInfo ViewInfo => new PopupLookUpEditFormViewInfo(this);
    }

    /// <summary>Where the rows of a lookup drop-down are.</summary>
    public class PopupLookUpEditFormViewInfo : PopupBaseFormViewInfo
    {
        private readonly PopupLookUpEditForm _form;

        internal PopupLookUpEditFormViewInfo(PopupLookUpEditForm form)
        {
            _form = form;
        }

        private Point ToList(Point p) => _form.List.PointToClient(_form.PointToScreen(p));

        /// <summary>What lies at a point of the drop-down window.</summary>
        public LookUpPopupHitTest GetHitTest(Point point)
        {
            DataGridView.HitTestInfo hit = _form.List.HitTest(ToList(point).X, ToList(point).Y);
            LookUpPopupHitType type = hit.Type == DataGridViewHitTestType.Cell ? LookUpPopupHitType.Row
                : hit.Type == DataGridViewHitTestType.ColumnHeader ? LookUpPopupHitType.Header : LookUpPopupHitType.None;
            return new LookUpPopupHitTest(type, point);
        }

        /// <summary>The index of the row shown at a point, or -1.</summary>
        public int GetVisibleRowIndexByPoint(Point point)
        {
            Point p = ToList(point);
            return _form.List.HitTest(p.X, p.Y).RowIndex;
        }
    }
}
