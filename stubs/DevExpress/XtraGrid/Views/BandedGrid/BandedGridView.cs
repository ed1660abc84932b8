// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A column of a banded view.</summary>
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    public class BandedGridColumnCollection : Collection<BandedGridColumn>
    {
        private readonly GridBand _band;

        internal BandedGridColumnCollection(GridBand band)
        {
            _band = band;
        }

        public void AddRange(BandedGridColumn[] columns)
        {
            foreach (BandedGridColumn c in columns)
                Add(c);
        }

        protected override void InsertItem(int index, BandedGridColumn item)
        {
            item.OwnerBand = _band;
            base.InsertItem(index, item);
        }
    }

    /// <summary>A captioned group of columns (the stand-in shows the columns without the band caption row).</summary>
    public class GridBand
    {
        public GridBand()
        {
            Columns = new BandedGridColumnCollection(this);
        }

        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int VisibleIndex { get; set; }
        public bool Visible { get; set; } = true;
        public BandedGridColumnCollection Columns { get; }
        public GridBandCollection Children { get; } = new GridBandCollection();
    }

    public class GridBandCollection : Collection<GridBand>
    {
        public void AddRange(GridBand[] bands)
        {
            foreach (GridBand b in bands)
                Add(b);
        }
    }

    /// <summary>A table view whose columns are grouped in bands.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
        }

        public BandedGridView(GridControl grid)
            : base(grid)
        {
        }

        public GridBandCollection Bands { get; } = new GridBandCollection();
    }
}
