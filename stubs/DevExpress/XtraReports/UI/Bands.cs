// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A horizontal strip of a report printed in its place (per row, per group, per page …).</summary>
    public class Band : XRControl
    {
        private float _height = 100;

        public override float HeightF { get => _height; set => _height = value; }

        public override SizeF SizeF { get => new SizeF(base.SizeF.Width, _height); set { base.SizeF = value; _height = value.Height; } }

        public bool PageBreak { get; set; }
    }

    public enum MultiColumnMode
    {
        None,
        UseColumnCount,
        UseColumnWidth
    }

    public enum ColumnLayout
    {
        DownThenAcross,
        AcrossThenDown
    }

    /// <summary>Detail rows printed in columns across the page (labels, for example).</summary>
    public class MultiColumn
    {
        public MultiColumnMode Mode { get; set; }
        public ColumnLayout Layout { get; set; }
        public int ColumnCount { get; set; } = 1;
        public float ColumnSpacing { get; set; }
        public float ColumnWidth { get; set; }
    }

    public class DetailBand : Band
    {
        public MultiColumn MultiColumn { get; } = new MultiColumn();
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    /// <summary>Printed before each group of rows with equal values in its GroupFields; Level 0 is the innermost group.</summary>
    public class GroupHeaderBand : Band
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
        public bool Expanded { get; set; } = true;
    }

    /// <summary>Printed after each group of the header of the same level.</summary>
    public class GroupFooterBand : Band
    {
        public int Level { get; set; }
    }

    public class GroupField
    {
        public GroupField()
        {
        }

        public GroupField(string fieldName)
        {
            FieldName = fieldName;
        }

        public GroupField(string fieldName, XRColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }

        public string FieldName { get; set; }

        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }

    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields)
        {
            foreach (GroupField f in fields)
                Add(f);
        }
    }

    public class BandCollection : Collection<Band>
    {
        private readonly XtraReport _report;

        internal BandCollection(XtraReport report)
        {
            _report = report;
        }

        public void AddRange(Band[] bands)
        {
            foreach (Band b in bands)
                Add(b);
        }

        protected override void InsertItem(int index, Band item)
        {
            item.Parent = _report;
            base.InsertItem(index, item);
        }
    }
}
