using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DPMS.Controls.Effects
{
    /// <summary>
    /// Flashes one grid row by toggling its background colour on each timer tick, painted through
    /// the view's RowStyle event.
    /// </summary>
    public class GridViewFlashedRow : GridRow
    {
        /// <summary>
        /// 闪烁速度，单位毫秒
        /// </summary>
        private int _speed;
        public int Speed
        {
            get
            {
                return _speed;
            }
            set
            {
                // Negative values and repeats of the current speed while the timer runs are ignored,
                // so the timer is not restarted needlessly.
                if (value < 0 || (_speed == value && _timer.Enabled))
                {
                    return;
                }
                _speed = value;
                _timer.Stop();
                // A speed of zero leaves the timer stopped, pausing the flash without clearing the
                // current colour.
                if (_speed == 0)
                {
                    return;
                }
                _timer.Interval = value;
                _timer.Start();

            }
        }

        private Timer _timer = new Timer();

        private readonly GridView _view;
        private Color _color;


        public GridViewFlashedRow(int rowHandle, GridView view, Color FlashColor) : base(rowHandle, 0, 0, 0, null, false)
        {
            _view = view;
            view.RowStyle += view_RowStyle;
            _timer.Tick += timer_Tick;
            // The timer runs from construction at its default interval until Speed is set.
            _timer.Enabled = true;
            _color = FlashColor;
        }

        public void Stop()
        {
            // Clearing the flag before the refresh makes the row repaint in its normal colour.
            isColored = false;
            _view.RefreshRow(this.RowHandle);
            _timer.Stop();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            isColored = !isColored;
            _view.RefreshRow(this.RowHandle);
        }

        private bool isColored;

        private void view_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (isColored && e.RowHandle == this.RowHandle)
            {
                e.Appearance.BackColor = _color;
                // A selected row would hide the flash colour, so the flash appearance takes priority
                // over the selection while the flash colour is shown.
                if (_view.GetSelectedRows().Contains(e.RowHandle))
                {
                    e.HighPriority = true;
                }
                else
                {
                    _view.OptionsSelection.InvertSelection = false;
                }
            }
        }
    }
}
