// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Lays a report's bands out on pages as text, line and image bricks (units: hundredths of an inch).</summary>
    internal sealed class ReportLayout
    {
        private readonly XtraReport _report;
        private readonly SizeF _pageSize;
        private readonly float _left;
        private readonly List<Tuple<TextBrick, XRPageInfo, int>> _pageInfos = new List<Tuple<TextBrick, XRPageInfo, int>>();
        private readonly Graphics _measure;
        private PageList _pages;
        private Page _page;
        private float _y, _bodyTop, _bodyBottom;
        private readonly TopMarginBand _topMargin;
        private readonly BottomMarginBand _bottomMargin;
        private readonly PageHeaderBand _pageHeader;
        private readonly PageFooterBand _pageFooter;

        private readonly bool _inline;

        public ReportLayout(XtraReport report)
        {
            _report = report;
            _pageSize = report.PageSize;
            _left = report.Margins.Left;
            _topMargin = report.Bands.OfType<TopMarginBand>().FirstOrDefault();
            _bottomMargin = report.Bands.OfType<BottomMarginBand>().FirstOrDefault();
            _pageHeader = report.Bands.OfType<PageHeaderBand>().FirstOrDefault();
            _pageFooter = report.Bands.OfType<PageFooterBand>().FirstOrDefault();
            var bitmap = new Bitmap(1, 1);
            _measure = Graphics.FromImage(bitmap);
            _measure.PageUnit = GraphicsUnit.Inch;
            _measure.PageScale = 0.01f;
        }

        /// <summary>A subreport's layout: its report, detail and group bands on one page of that width, no margins or page bands.</summary>
        private ReportLayout(XtraReport report, float width)
            : this(report)
        {
            _inline = true;
            _pageSize = new SizeF(width, 1e7f);
            _left = 0;
            _topMargin = null;
            _bottomMargin = null;
            _pageHeader = null;
            _pageFooter = null;
        }

        private float TopMarginHeight => _inline ? 0 : _topMargin?.HeightF ?? _report.Margins.Top;

        private float BottomMarginHeight => _inline ? 0 : _bottomMargin?.HeightF ?? _report.Margins.Bottom;

        /// <summary>Prints the subreport's report for the current row of this one at rect; returns the height it takes.</summary>
        private float LayoutSubreport(XRSubreport sub, RectangleF rect, List<Brick> bricks)
        {
            XtraReport source = sub.ReportSource;
            if (source == null)
                return rect.Height;
            source.MasterReport = _report;
            var pages = new PageList();
            new ReportLayout(source, rect.Width).Run(pages);
            float bottom = 0;
            foreach (Brick b in pages.SelectMany(p => p.Bricks))
            {
                b.Rect.Offset(rect.X, rect.Y);
                bricks.Add(b);
                bottom = Math.Max(bottom, b.Rect.Bottom - rect.Y);
            }
            return Math.Max(rect.Height, bottom);
        }

        public void Run(PageList pages)
        {
            _pages = pages;
            pages.Clear();
            _report.RaiseDataSourceDemanded();
            if (!_report.RaiseBeforePrint())
                return;
            var headers = _report.Bands.OfType<GroupHeaderBand>().OrderByDescending(b => b.Level).ToList();
            var footers = headers.Select(h => _report.Bands.OfType<GroupFooterBand>().FirstOrDefault(f => f.Level == h.Level)).ToList();
            DetailBand detail = _report.Bands.OfType<DetailBand>().FirstOrDefault();
            List<object> rows = _report.GetRows().Cast<object>().ToList();
            var groupFields = headers.SelectMany(h => h.GroupFields).Where(f => f.SortOrder != XRColumnSortOrder.None).ToList();
            if (groupFields.Count > 0)
                rows = rows.Select((r, i) => Tuple.Create(r, i)).OrderBy(x => x, Comparer<Tuple<object, int>>.Create((a, b) =>
                {
                    foreach (GroupField f in groupFields)
                    {
                        int c = FilterCriteria.Compare(_report.GetFieldValue(a.Item1, f.FieldName), _report.GetFieldValue(b.Item1, f.FieldName));
                        if (c != 0)
                            return f.SortOrder == XRColumnSortOrder.Descending ? -c : c;
                    }
                    return a.Item2.CompareTo(b.Item2);
                })).Select(x => x.Item1).ToList();

            NewPage();
            PrintBand(_report.Bands.OfType<ReportHeaderBand>().FirstOrDefault());
            string[] previous = null;
            for (int i = 0; i < rows.Count; i++)
            {
                string[] keys = headers.Select(h => string.Join("\u0001", h.GroupFields.Select(f => Convert.ToString(_report.GetFieldValue(rows[i], f.FieldName), CultureInfo.InvariantCulture)))).ToArray();
                int changed = previous == null ? 0 : Enumerable.Range(0, keys.Length).Where(k => keys[k] != previous[k]).DefaultIfEmpty(keys.Length).First();
                if (previous != null)
                {
                    _report.SetCurrentRow(rows[i - 1], i - 1);
                    for (int k = keys.Length - 1; k >= changed; k--)
                        PrintBand(footers[k]);
                }
                _report.SetCurrentRow(rows[i], i);
                for (int k = changed; k < keys.Length; k++)
                    PrintBand(headers[k]);
                if (detail != null && detail.MultiColumn.Mode != MultiColumnMode.None)
                    PrintDetailColumn(detail);
                else
                    PrintBand(detail);
                previous = keys;
            }
            if (rows.Count > 0)
                for (int k = headers.Count - 1; k >= 0; k--)
                    PrintBand(footers[k]);
            if (_column > 0)
            {
                _y += _columnRowHeight;
                _column = 0;
            }
            PrintBand(_report.Bands.OfType<ReportFooterBand>().FirstOrDefault());
            FinishPage();
            foreach (var info in _pageInfos)
                info.Item1.Text = info.Item2.GetText(info.Item3 + 1, _pages.Count);
            _report.SetCurrentRow(null, -1);
            _report.RaiseAfterPrint();
        }

        private void NewPage()
        {
            if (_page != null)
                FinishPage();
            _page = new Page(_pageSize);
            _pages.Add(_page);
            _y = 0;
            PlaceBand(_topMargin, TopMarginHeight);
            _y = TopMarginHeight;
            _bodyBottom = _pageSize.Height - BottomMarginHeight - (_pageFooter?.Visible == true ? _pageFooter.HeightF : 0);
            PrintBand(_pageHeader, false);
            _bodyTop = _y;
        }

        private void FinishPage()
        {
            _y = _bodyBottom;
            PrintBand(_pageFooter, false);
            _y = _pageSize.Height - BottomMarginHeight;
            PlaceBand(_bottomMargin, BottomMarginHeight);
        }

        private void PlaceBand(Band band, float height)
        {
            if (band == null || !band.Visible || !band.RaiseBeforePrint())
                return;
            var bricks = new List<Brick>();
            Layout(band.Controls, 0, 0, bricks);
            Add(bricks);
            band.RaiseAfterPrint();
        }

        private void PrintBand(Band band, bool mayBreak = true)
        {
            if (band == null || !band.Visible || !band.RaiseBeforePrint())
                return;
            var bricks = new List<Brick>();
            float height = Math.Max(band.HeightF, Layout(band.Controls, 0, 0, bricks));
            if (mayBreak && _y + height > _bodyBottom && _y > _bodyTop)
                NewPage();
            Add(bricks);
            _y += height;
            band.RaiseAfterPrint();
            if (band.PageBreak && mayBreak)
                NewPage();
        }

        private int _column;
        private float _columnRowHeight;

        /// <summary>Prints a detail row in the next column across the page; a full row of columns moves down.</summary>
        private void PrintDetailColumn(DetailBand band)
        {
            if (!band.Visible || !band.RaiseBeforePrint())
                return;
            MultiColumn mc = band.MultiColumn;
            float width = _pageSize.Width - _report.Margins.Left - _report.Margins.Right;
            float columnWidth = mc.Mode == MultiColumnMode.UseColumnWidth && mc.ColumnWidth > 0 ? mc.ColumnWidth : (width - mc.ColumnSpacing * (Math.Max(1, mc.ColumnCount) - 1)) / Math.Max(1, mc.ColumnCount);
            int columns = mc.Mode == MultiColumnMode.UseColumnCount ? Math.Max(1, mc.ColumnCount) : Math.Max(1, (int)((width + mc.ColumnSpacing) / (columnWidth + mc.ColumnSpacing)));
            var bricks = new List<Brick>();
            float height = Math.Max(band.HeightF, Layout(band.Controls, 0, 0, bricks));
            if (_column == 0 && _y + height > _bodyBottom && _y > _bodyTop)
                NewPage();
            foreach (Brick b in bricks)
                b.Rect.Offset(_column * (columnWidth + mc.ColumnSpacing), 0);
            Add(bricks);
            _columnRowHeight = Math.Max(_columnRowHeight, height);
            if (++_column >= columns)
            {
                _column = 0;
                _y += _columnRowHeight;
                _columnRowHeight = 0;
            }
            band.RaiseAfterPrint();
        }

        private void Add(List<Brick> bricks)
        {
            foreach (Brick b in bricks)
            {
                b.Rect.Offset(_left, _y);
                _page.Bricks.Add(b);
            }
            // page numbers placed now belong to this page
            for (int i = 0; i < _pageInfos.Count; i++)
                if (_pageInfos[i].Item3 < 0 && bricks.Contains(_pageInfos[i].Item1))
                    _pageInfos[i] = Tuple.Create(_pageInfos[i].Item1, _pageInfos[i].Item2, _pages.Count - 1);
        }

        /// <summary>Makes the bricks of controls placed from (x, y); returns the bottom they reach.</summary>
        private float Layout(IEnumerable<XRControl> controls, float x, float y, List<Brick> bricks)
        {
            float bottom = 0;
            foreach (XRControl c in controls.ToList())
            {
                if (!c.Visible)
                    continue;
                ApplyBindings(c);
                ApplyRules(c);
                if (!c.Visible || !c.RaiseBeforePrint())
                    continue;
                var rect = new RectangleF(x + c.LocationFloat.X, y + c.LocationFloat.Y, c.SizeF.Width, c.SizeF.Height);
                switch (c)
                {
                    case XRLine line:
                        bricks.Add(new LineBrick { Rect = rect, Color = Inherit(c, x2 => x2.ForeColor, Color.Black), Width = line.LineWidth });
                        break;
                    case XRPictureBox picture:
                        bricks.Add(new ImageBrick { Rect = rect, Image = picture.Image, Sizing = picture.Sizing });
                        break;
                    case XRTable table:
                        rect.Height = LayoutTable(table, rect, bricks);
                        break;
                    case XRSubreport sub:
                        rect.Height = LayoutSubreport(sub, rect, bricks);
                        break;
                    case XRPanel panel:
                        bricks.Add(CreateTextBrick(c, rect, string.Empty));
                        rect.Height = Math.Max(rect.Height, Layout(panel.Controls, rect.X, rect.Y, bricks) - rect.Y);
                        break;
                    default:
                        rect.Height = AddText(c, rect, bricks);
                        break;
                }
                c.RaiseAfterPrint();
                bottom = Math.Max(bottom, rect.Bottom - y);
            }
            return bottom;
        }

        private float LayoutTable(XRTable table, RectangleF rect, List<Brick> bricks)
        {
            double rowWeights = table.Rows.Where(r => r.Visible).Sum(r => r.Weight);
            float top = rect.Top;
            foreach (XRTableRow row in table.Rows)
            {
                if (!row.Visible || !row.RaiseBeforePrint())
                    continue;
                float rowHeight = (float)(rect.Height * (rowWeights > 0 ? row.Weight / rowWeights : 1));
                double cellWeights = row.Cells.Sum(c => c.Weight);
                float left = rect.Left, grown = rowHeight;
                var cells = new List<Tuple<XRTableCell, RectangleF>>();
                foreach (XRTableCell cell in row.Cells)
                {
                    float width = (float)(rect.Width * (cellWeights > 0 ? cell.Weight / cellWeights : 1));
                    cells.Add(Tuple.Create(cell, new RectangleF(left, top, width, rowHeight)));
                    left += width;
                }
                var rowBricks = new List<Brick>();
                foreach (var cell in cells)
                {
                    ApplyBindings(cell.Item1);
                    if (!cell.Item1.Visible || !cell.Item1.RaiseBeforePrint())
                        continue;
                    grown = Math.Max(grown, AddText(cell.Item1, cell.Item2, rowBricks));
                    cell.Item1.RaiseAfterPrint();
                }
                foreach (Brick b in rowBricks)
                    b.Rect.Height = Math.Max(b.Rect.Height, grown);
                bricks.AddRange(rowBricks);
                row.RaiseAfterPrint();
                top += grown;
            }
            return Math.Max(rect.Height, top - rect.Top);
        }

        /// <summary>A text brick for the control; it grows to fit its text when the control may grow. Returns its height.</summary>
        private float AddText(XRControl c, RectangleF rect, List<Brick> bricks)
        {
            string text = c is XRPageInfo ? null : c.PrintText;
            TextBrick brick = CreateTextBrick(c, rect, text);
            if (c is XRPageInfo info)
                _pageInfos.Add(Tuple.Create(brick, info, -1));
            else if (c.CanGrow && !string.IsNullOrEmpty(text) && c.WordWrap)
            {
                PaddingInfo pad = Inherit(c, x => x.Padding, default(PaddingInfo));
                RectangleF inner = pad.Deflate(rect);
                float needed = _measure.MeasureString(text, brick.Font, new SizeF(Math.Max(1, inner.Width), 100000)).Height + (rect.Height - inner.Height);
                if (needed > rect.Height)
                    brick.Rect.Height = needed;
            }
            bricks.Add(brick);
            return brick.Rect.Height;
        }

        private TextBrick CreateTextBrick(XRControl c, RectangleF rect, string text)
        {
            XRControlStyle style = string.IsNullOrEmpty(c.StyleName) ? null : _report.StyleSheet[c.StyleName];
            PaddingInfo pad = Inherit(c, x => x.Padding, default(PaddingInfo));
            var brick = new TextBrick
            {
                Rect = rect,
                Text = text,
                Font = (style?.Font != null && !c.StylePriority.UseFont ? style.Font : null) ?? Inherit(c, x => x.Font, null) ?? style?.Font ?? new Font("Times New Roman", 9.75f),
                ForeColor = Inherit(c, x => x.ForeColor, style?.ForeColor ?? Color.Black),
                BackColor = c.BackColor.IsEmpty ? (style?.BackColor ?? Color.Empty) : c.BackColor,
                Alignment = c.TextAlignment,
                WordWrap = c.WordWrap,
                Borders = c.Borders != BorderSide.None ? c.Borders : style?.Borders ?? BorderSide.None,
                BorderColor = c.BorderColor,
                BorderWidth = c.BorderWidth
            };
            return brick;
        }

        /// <summary>The control's value, else its parent's (up to the report), else the fallback.</summary>
        private static T Inherit<T>(XRControl c, Func<XRControl, T> get, T fallback)
        {
            for (XRControl x = c; x != null; x = x.Parent)
            {
                T v = get(x);
                if (v is Color color ? !color.IsEmpty : v is PaddingInfo p ? (p.Left | p.Right | p.Top | p.Bottom) != 0 : v != null)
                    return v;
            }
            return fallback;
        }

        /// <summary>Puts the bound fields of the current row into the control's properties (Text formatted).</summary>
        private void ApplyBindings(XRControl c)
        {
            foreach (XRBinding b in c.DataBindings)
            {
                object row = _report.GetCurrentRow();
                if (b.DataSource is Parameters.Parameter parameter)
                {
                    object pv = parameter.Value;
                    string pf = !string.IsNullOrEmpty(b.FormatString) ? b.FormatString : c.TextFormatString;
                    if (b.PropertyName == "Text")
                        c.Text = pv == null ? string.Empty : string.IsNullOrEmpty(pf) ? Convert.ToString(pv, CultureInfo.CurrentCulture) : string.Format(CultureInfo.CurrentCulture, pf, pv);
                    continue;
                }
                if (b.DataSource != null)
                {
                    IList list = System.Windows.Forms.ListBindingHelper.GetList(b.DataSource) as IList;
                    row = list != null && list.Count > 0 ? list[0] : b.DataSource;
                }
                object value = _report.GetFieldValue(row, b.DataMember);
                if (b.PropertyName == "Text")
                {
                    string format = !string.IsNullOrEmpty(b.FormatString) ? b.FormatString : c.TextFormatString;
                    c.Text = value == null ? string.Empty : string.IsNullOrEmpty(format) ? Convert.ToString(value, CultureInfo.CurrentCulture) : string.Format(CultureInfo.CurrentCulture, format, value);
                    continue;
                }
                PropertyDescriptor p = TypeDescriptor.GetProperties(c).Find(b.PropertyName, false);
                if (p != null && !p.IsReadOnly)
                    p.SetValue(c, value == null || p.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, p.PropertyType, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>Applies the formatting rules whose condition holds for the current row.</summary>
        private void ApplyRules(XRControl c)
        {
            foreach (FormattingRule rule in c.FormattingRules)
            {
                Func<Func<string, object>, bool> test;
                try
                {
                    test = FilterCriteria.Parse(rule.Condition);
                }
                catch (FormatException)
                {
                    continue;
                }
                object row = _report.GetCurrentRow();
                if (test == null || !test(f => _report.GetFieldValue(row, f)))
                    continue;
                if (rule.Formatting.Visible != DefaultBoolean.Default)
                    c.Visible = rule.Formatting.Visible == DefaultBoolean.True;
                if (!rule.Formatting.ForeColor.IsEmpty)
                    c.ForeColor = rule.Formatting.ForeColor;
                if (!rule.Formatting.BackColor.IsEmpty)
                    c.BackColor = rule.Formatting.BackColor;
                if (rule.Formatting.Font != null)
                    c.Font = rule.Formatting.Font;
                if (rule.Formatting.TextAlignment.HasValue)
                    c.TextAlignment = rule.Formatting.TextAlignment.Value;
            }
        }
    }
}
