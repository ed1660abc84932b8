/*
 * Builds the insurance section that the routing slip master report embeds as a subreport. When
 * data is demanded, it reads the master's current PatsNumber, copies the matching rows of the
 * master's sixth DataSet table into a new table, and binds that table. Before printing, it copies
 * the same value into the hidden PatsNumber parameter, which FilterString compares against each
 * row. The group header prints column titles, the detail band prints one coverage row per record,
 * and the footer draws a dividing line.
 */
namespace DPMS.Reports
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;

    public class rptRoutingSlipInsurance : XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel6;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel67;
        private XRLabel xrLabel69;
        private XRLabel xrLabel70;
        private XRLabel xrLabel68;
        private XRLabel xrLabel66;
        private XRLabel xrLabel65;
        private XRLabel xrLabel64;
        /// <summary>
        /// Hidden int parameter that is matched against each row by the report's FilterString;
        /// BeforePrint sets it for each master row.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PatsNumber;
        private GroupFooterBand GroupFooter1;
        private XRLine xrLine2;

        public rptRoutingSlipInsurance()
        {
            this.InitializeComponent();
        }

        private void rptRoutingSlipInsurance_BeforePrint(object sender, PrintEventArgs e)
        {
            rptRoutingSlipInsurance report = (rptRoutingSlipInsurance)sender;
            // If the master has no current column value or reading it throws, the default "0" is
            // kept.
            string s = "0";
            try
            {
                s = report.MasterReport.GetCurrentColumnValue("PatsNumber").ToString();
            }
            catch
            {
            }
            report.PatsNumber.Value = int.Parse(s);
        }

        private void rptRoutingSlipInsurance_DataSourceDemanded(object sender, EventArgs e)
        {
            XtraReport report = (XtraReport)sender;
            rptRoutingSlip slip = (rptRoutingSlip)report.MasterReport;
            // Falls back to "0" when the master's current value cannot be read.
            string s = "0";
            try
            {
                s = report.MasterReport.GetCurrentColumnValue("PatsNumber").ToString();
            }
            catch
            {
            }
            // Clone copies only the schema of Tables[5], so the new table starts empty and gets
            // just the matching rows.
            DataTable dataTable = slip.ds.Tables[5].Clone();
            foreach (DataRow dataRow in slip.ds.Tables[5].Rows)
            {
                // Compares as strings, so a cell holding 12 matches "12" but not "012".
                if (dataRow["PatsNumber"].ToString() == s)
                {
                    dataTable.ImportRow(dataRow);
                }
            }
            // Binds the filtered table, then sets this report as the source of the master's
            // xrsInsurance subreport control.
            report.DataSource = dataTable;
            ((XRSubreport)slip.FindControl("xrsInsurance", true)).ReportSource = report;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(rptRoutingSlipInsurance));
            this.Detail = new DetailBand();
            this.xrLabel8 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrLabel67 = new XRLabel();
            this.xrLabel69 = new XRLabel();
            this.xrLabel70 = new XRLabel();
            this.xrLabel68 = new XRLabel();
            this.xrLabel66 = new XRLabel();
            this.xrLabel65 = new XRLabel();
            this.xrLabel64 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.PatsNumber = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrLine2 = new XRLine();
            this.BeginInit();
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLabel8, this.xrLabel7, this.xrLabel5, this.xrLabel4, this.xrLabel3, this.xrLabel2, this.xrLabel1 });
            this.Detail.HeightF = 16.75f;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            this.xrLabel8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table5.CovMajor") });
            this.xrLabel8.Font = new Font("Times New Roman", 8f);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(713.9789f, 0f);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel8.SizeF = new SizeF(56.02112f, 16.75f);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "xrLabel8";
            this.xrLabel8.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table5.CovBasic") });
            this.xrLabel7.Font = new Font("Times New Roman", 8f);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(647.4216f, 0f);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel7.SizeF = new SizeF(56.021f, 16.75f);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLabel7";
            this.xrLabel7.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table5.CovPrev") });
            this.xrLabel5.Font = new Font("Times New Roman", 8f);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(580.9111f, 0f);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel5.SizeF = new SizeF(56.021f, 16.75f);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "xrLabel5";
            this.xrLabel5.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table5.RemCov", "{0:c2}") });
            this.xrLabel4.Font = new Font("Times New Roman", 8f);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(492.3177f, 0f);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel4.SizeF = new SizeF(77.79181f, 16.75f);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "xrLabel4";
            this.xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table5.MaxCov", "{0:c2}") });
            this.xrLabel3.Font = new Font("Times New Roman", 8f);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(399.7448f, 0f);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel3.SizeF = new SizeF(81.9585f, 16.75f);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "xrLabel3";
            this.xrLabel3.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table5.Employer") });
            this.xrLabel2.Font = new Font("Times New Roman", 8f);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(227.9113f, 0f);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel2.SizeF = new SizeF(160.1668f, 16.75f);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "xrLabel2";
            this.xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table5.CarrierName") });
            this.xrLabel1.Font = new Font("Times New Roman", 8f);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0.7030487f, 0f);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel1.SizeF = new SizeF(222.2083f, 16.75f);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabel1";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleLeft;
            this.TopMargin.HeightF = 0f;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            this.BottomMargin.HeightF = 0f;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrLabel67, this.xrLabel69, this.xrLabel70, this.xrLabel68, this.xrLabel66, this.xrLabel65, this.xrLabel64, this.xrLabel6 });
            this.GroupHeader1.HeightF = 39.91666f;
            this.GroupHeader1.Name = "GroupHeader1";
            this.xrLabel67.Font = new Font("Times New Roman", 8f, FontStyle.Underline);
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(0.7030487f, 23.16664f);
            this.xrLabel67.Name = "xrLabel67";
            this.xrLabel67.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel67.SizeF = new SizeF(83.33343f, 16.74999f);
            this.xrLabel67.StylePriority.UseFont = false;
            this.xrLabel67.StylePriority.UseTextAlignment = false;
            this.xrLabel67.Text = "Carrier Name";
            this.xrLabel67.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel69.Font = new Font("Times New Roman", 8f, FontStyle.Underline);
            this.xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(647.4216f, 23.16664f);
            this.xrLabel69.Name = "xrLabel69";
            this.xrLabel69.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel69.SizeF = new SizeF(48.89594f, 16.74999f);
            this.xrLabel69.StylePriority.UseFont = false;
            this.xrLabel69.StylePriority.UseTextAlignment = false;
            this.xrLabel69.Text = "Basic %";
            this.xrLabel69.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel70.Font = new Font("Times New Roman", 8f, FontStyle.Underline);
            this.xrLabel70.LocationFloat = new DevExpress.Utils.PointFloat(713.9789f, 23.16664f);
            this.xrLabel70.Name = "xrLabel70";
            this.xrLabel70.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel70.SizeF = new SizeF(48.89594f, 16.74999f);
            this.xrLabel70.StylePriority.UseFont = false;
            this.xrLabel70.StylePriority.UseTextAlignment = false;
            this.xrLabel70.Text = "Major %";
            this.xrLabel70.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel68.Font = new Font("Times New Roman", 8f, FontStyle.Underline);
            this.xrLabel68.LocationFloat = new DevExpress.Utils.PointFloat(580.9111f, 23.16668f);
            this.xrLabel68.Name = "xrLabel68";
            this.xrLabel68.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel68.SizeF = new SizeF(48.89594f, 16.74999f);
            this.xrLabel68.StylePriority.UseFont = false;
            this.xrLabel68.StylePriority.UseTextAlignment = false;
            this.xrLabel68.Text = "Prev. %";
            this.xrLabel68.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel66.Font = new Font("Times New Roman", 8f, FontStyle.Underline);
            this.xrLabel66.LocationFloat = new DevExpress.Utils.PointFloat(492.3177f, 23.16668f);
            this.xrLabel66.Name = "xrLabel66";
            this.xrLabel66.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel66.SizeF = new SizeF(70.66672f, 16.74999f);
            this.xrLabel66.StylePriority.UseFont = false;
            this.xrLabel66.StylePriority.UseTextAlignment = false;
            this.xrLabel66.Text = "Rem Coverage";
            this.xrLabel66.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel65.Font = new Font("Times New Roman", 8f, FontStyle.Underline);
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(399.7448f, 23.16668f);
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel65.SizeF = new SizeF(74.83337f, 16.74999f);
            this.xrLabel65.StylePriority.UseFont = false;
            this.xrLabel65.StylePriority.UseTextAlignment = false;
            this.xrLabel65.Text = "Max Coverage";
            this.xrLabel65.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel64.Font = new Font("Times New Roman", 8f, FontStyle.Underline);
            this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(227.9113f, 23.16664f);
            this.xrLabel64.Name = "xrLabel64";
            this.xrLabel64.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel64.SizeF = new SizeF(107.1251f, 16.74999f);
            this.xrLabel64.StylePriority.UseFont = false;
            this.xrLabel64.StylePriority.UseTextAlignment = false;
            this.xrLabel64.Text = "Employer Name";
            this.xrLabel64.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel6.Font = new Font("Times New Roman", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel6.SizeF = new SizeF(143.6563f, 18.875f);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Insurance Information";
            this.xrLabel6.TextAlignment = TextAlignment.MiddleLeft;
            this.PatsNumber.Name = "PatsNumber";
            this.PatsNumber.Type = typeof(int);
            this.PatsNumber.ValueInfo = "0";
            this.PatsNumber.Visible = false;
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.xrLine2 });
            this.GroupFooter1.HeightF = 3.875023f;
            this.GroupFooter1.Name = "GroupFooter1";
            this.xrLine2.ForeColor = Color.DimGray;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(769.96f, 3.875023f);
            this.xrLine2.StylePriority.UseForeColor = false;
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.GroupHeader1, this.GroupFooter1 });
            this.DataSourceSchema = resources.GetString("$this.DataSourceSchema");
            this.FilterString = "[PatsNumber] = ?PatsNumber";
            this.Margins = new Margins(39, 40, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.PatsNumber });
            this.Version = "14.2";
            this.DataSourceDemanded += new EventHandler<EventArgs>(this.rptRoutingSlipInsurance_DataSourceDemanded);
            this.BeforePrint += new PrintEventHandler(this.rptRoutingSlipInsurance_BeforePrint);
            this.EndInit();
        }
    }
}
