// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A report: bands of controls printed over the rows of its DataSource. CreateDocument lays the bands out on
    /// pages (margins, page and report headers, group headers and footers, one detail band per row), filling bound
    /// controls from the current row; the pages can then be previewed, printed or exported to PDF.
    /// </summary>
    public class XtraReport : Band, ISupportInitialize
    {
        private object _currentRow;
        private int _currentRowIndex = -1;

        public XtraReport()
        {
            Bands = new BandCollection(this);
        }

        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = string.Empty;
        public string DataAdapter { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public FormattingRuleSheet FormattingRuleSheet { get; } = new FormattingRuleSheet();
        public string Version { get; set; }
        public string DisplayName { get; set; }
        public string FilterString { get; set; }
        public bool RequestParameters { get; set; } = true;
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public string PrinterName { get; set; }
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystem();
        public PageList Pages => PrintingSystem.Pages;
        public PrinterSettingsUsing DefaultPrinterSettingsUsing { get; } = new PrinterSettingsUsing();
        public SnappingMode SnappingMode { get; set; }
        public XtraPrinting.Drawing.ImageItemCollection ImageResources { get; } = new XtraPrinting.Drawing.ImageItemCollection();
        /// <summary>The designer's description of the data source (XML); kept, not read.</summary>
        public string DataSourceSchema { get; set; }
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
        public XtraReportDesignerOptions DesignerOptions { get; } = new XtraReportDesignerOptions();
        /// <summary>The report whose subreport this report is being printed in, or null.</summary>
        public XtraReport MasterReport { get; internal set; }
        internal override IEnumerable<XRControl> Children => Bands;

        /// <summary>Raised before the report reads its data (each time it is laid out).</summary>
        public event EventHandler<EventArgs> DataSourceDemanded;

        internal void RaiseDataSourceDemanded() => DataSourceDemanded?.Invoke(this, EventArgs.Empty);


        /// <summary>The data row being printed, or null.</summary>
        public object GetCurrentRow() => _currentRow;

        public int CurrentRowIndex => _currentRowIndex;

        /// <summary>The current row's value of a field, as the data holds it (a database null stays DBNull).</summary>
        public object GetCurrentColumnValue(string fieldName) => GetFieldValue(_currentRow, fieldName, true);

        public T GetCurrentColumnValue<T>(string fieldName)
        {
            object v = GetCurrentColumnValue(fieldName);
            return v == null || v is DBNull ? default(T) : (T)Convert.ChangeType(v, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
        }

        /// <summary>Page size in hundredths of an inch.</summary>
        internal SizeF PageSize
        {
            get
            {
                SizeF s;
                switch (PaperKind)
                {
                    case PaperKind.Custom: s = new SizeF(PageWidth, PageHeight); break;
                    case PaperKind.Legal: s = new SizeF(850, 1400); break;
                    case PaperKind.A4: s = new SizeF(827, 1169); break;
                    default: s = new SizeF(850, 1100); break;
                }
                return Landscape ? new SizeF(s.Height, s.Width) : s;
            }
        }

        /// <summary>The rows of the data source (the DataMember table of a data set); without a source, ReportPrintOptions.DetailCountOnEmptyDataSource empty rows.</summary>
        internal IList GetRows()
        {
            if (DataSource == null)
                return new object[Math.Max(0, ReportPrintOptions.DetailCountOnEmptyDataSource)];
            object list = string.IsNullOrEmpty(DataMember) ? ListBindingHelper.GetList(DataSource) : ListBindingHelper.GetList(DataSource, DataMember);
            if (list is IList l)
                return l;
            return new[] { list };
        }

        /// <summary>A field of a row; "Table.Field" names the field of the report's table. A database null is null unless kept.</summary>
        internal object GetFieldValue(object row, string member, bool keepDBNull = false)
        {
            if (row == null || string.IsNullOrEmpty(member))
                return null;
            PropertyDescriptorCollection props = row is ICustomTypeDescriptor d ? d.GetProperties() : TypeDescriptor.GetProperties(row);
            PropertyDescriptor p = props.Find(member, true);
            if (p == null && member.Contains("."))
            {
                string rest = member.Substring(member.IndexOf('.') + 1);
                p = props.Find(rest, true);
                if (p == null)
                {
                    object inner = GetFieldValue(row, member.Substring(0, member.IndexOf('.')));
                    return inner == null ? null : GetFieldValue(inner, rest, keepDBNull);
                }
            }
            object v = p?.GetValue(row);
            return v is DBNull && !keepDBNull ? null : v;
        }

        internal void SetCurrentRow(object row, int index)
        {
            _currentRow = row;
            _currentRowIndex = index;
        }

        /// <summary>Lays the report out on pages.</summary>
        public void CreateDocument()
        {
            PrintingSystem.Document.Name = string.IsNullOrEmpty(DisplayName) ? (Name ?? GetType().Name) : DisplayName;
            new ReportLayout(this).Run(PrintingSystem.Pages);
        }

        private void EnsureDocument()
        {
            if (Pages.Count == 0)
                CreateDocument();
        }

        public void ExportToPdf(string path)
        {
            EnsureDocument();
            PrintingSystem.ExportToPdf(path);
        }

        public void ExportToPdf(Stream stream)
        {
            EnsureDocument();
            PrintingSystem.ExportToPdf(stream);
        }

        public void ShowPreview()
        {
            EnsureDocument();
            PrintingSystem.CreatePreviewForm(PrintingSystem.Document.Name).Show();
        }

        public void ShowPreviewDialog()
        {
            EnsureDocument();
            using (Form f = PrintingSystem.CreatePreviewForm(PrintingSystem.Document.Name))
                f.ShowDialog();
        }

        /// <summary>Lets the user choose a printer and prints; returns the dialog's answer.</summary>
        public DialogResult PrintDialog()
        {
            EnsureDocument();
            return PrintingSystem.Print(true, PrinterName);
        }

        public void Print()
        {
            EnsureDocument();
            PrintingSystem.Print(false, PrinterName);
        }

        public void Print(string printerName)
        {
            EnsureDocument();
            PrintingSystem.Print(false, printerName);
        }

        internal void RaiseReportBeforePrint() => RaiseBeforePrint();

        internal void RaiseReportAfterPrint() => RaiseAfterPrint();
    }

    public class XtraReportDesignerOptions
    {
        public bool ShowPrintingWarnings { get; set; } = true;
    }

    public class ReportPrintOptions
    {
        /// <summary>How many times the detail band prints when the report has no data source.</summary>
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
    }

    public class PrinterSettingsUsing
    {
        public bool UsePaperKind { get; set; }
        public bool UseMargins { get; set; }
        public bool UseLandscape { get; set; }
    }
}
