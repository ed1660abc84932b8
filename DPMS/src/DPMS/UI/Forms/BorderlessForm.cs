/*
 * Lets a form be dragged by a GroupControl placed directly on it. MakeMoveable attaches three
 * mouse handlers to the group: mouse down records the cursor and form positions, mouse move shifts
 * the form by how far the cursor has travelled since then, and mouse up ends the drag.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DPMS.UI.Forms
{
    public class BorderlessForm : XtraForm
    {
        private bool dragging;
        private Point dragCursorPoint;
        private GroupControl groupControl1;
        private Point dragFormPoint;

        public void MakeMoveable(GroupControl Group)
        {
            // Groups nested inside other controls are skipped without error.
            if (Group.Parent != this) return;
            Group.MouseDown += this.ContainerControl_MouseDown;
            Group.MouseMove += this.ContainerControl_MouseMove;
            Group.MouseUp += this.ContainerControl_MouseUp;
        }

        private void ContainerControl_MouseDown(object sender, MouseEventArgs e)
        {
            this.dragging = true;
            this.dragCursorPoint = Cursor.Position;
            this.dragFormPoint = this.Location;
        }

        private void ContainerControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (!this.dragging)
                return;
            // Uses screen coordinates, so if the drag started at (100,100) with the form at
            // (50,50), a cursor at (130,90) moves the form to (80,40).
            Point p2 = Point.Subtract(Cursor.Position, new Size(this.dragCursorPoint));
            this.Location = Point.Add(this.dragFormPoint, new Size(p2));
        }

        private void ContainerControl_MouseUp(object sender, MouseEventArgs e) => this.dragging = false;

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(732, 548);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "groupControl1";
            // 
            // BorderlessForm
            // 
            this.ClientSize = new System.Drawing.Size(732, 548);
            this.Controls.Add(this.groupControl1);
            this.Name = "BorderlessForm";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
