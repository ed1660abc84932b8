/*
 * Keeps one flashing-row object per row handle for a single grid view, all flashing in the colour
 * given at construction. SetFlashSpeed creates the row on first use and reuses it afterwards, so
 * StopFlash only acts on handles that have been given a speed.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DPMS.Controls.Effects
{
    public class GridViewFlashedRowHelper
    {

        readonly private GridView _View;

        private Color _flashColor;

        public GridViewFlashedRowHelper(GridView view, Color FlashColor)
        {
            _View = view;
            _flashColor = FlashColor;
        }


        private List<GridViewFlashedRow> _flashedRows = new List<GridViewFlashedRow>();

        public void SetFlashSpeed(int rowHandle, int speed)
        {
            var flashedRow = (from x in _flashedRows where x.RowHandle == rowHandle select x).SingleOrDefault();
            if (flashedRow == null)
            {
                flashedRow = new GridViewFlashedRow(rowHandle, _View, _flashColor);
                _flashedRows.Add(flashedRow);
            }
            flashedRow.Speed = speed;
        }

        public void StopFlash(int rowHandle)
        {
            var flashedRow = (from x in _flashedRows where x.RowHandle == rowHandle select x).SingleOrDefault();
            if (flashedRow != null)
            {
                // The row stays in the list, so a later SetFlashSpeed restarts its timer.
                flashedRow.Stop();
            }
        }


    }
}
