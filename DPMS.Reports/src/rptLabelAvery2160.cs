/*
 * Prints address labels as a DevExpress report, one fixed-size four-line label per record, filled
 * across then down in 263-wide columns on a custom 662 by 500 page. Callers construct it, pass
 * records to GetReport, and may resize the second line through Line2Font.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DPMS.Reports.Classes;


namespace DPMS.Reports
{
    public class rptLabelAvery2160 : XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private XRPanel xrPanel1;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel lblLine2;
        private XRLabel xrLabel4;
        private BindingSource bsLabelInfo;

        public rptLabelAvery2160()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the design-time binding source, so each item becomes one Detail band (one
        /// label) bound by its Line1 to Line4 values.
        /// </summary>
        public void GetReport(IEnumerable<LabelInfo> labelInfo)
        {
            DataSource = labelInfo;
        }

        public float Line2Font
        {
            // Only a setter; replaces the 7.5 design size of the second line with Times New Roman
            // at the given size.
            set { lblLine2.Font = new Font("Times New Roman", value); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lines stack at 20-unit steps (y 9, 29, 49, 69) inside a non-growing 99-high panel; an
        /// empty source prints four blank labels.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            xrPanel1 = new XRPanel();
            xrLabel4 = new XRLabel();
            xrLabel3 = new XRLabel();
            xrLabel2 = new XRLabel();
            lblLine2 = new XRLabel();
            topMarginBand1 = new TopMarginBand();
            bottomMarginBand1 = new BottomMarginBand();
            bsLabelInfo = new BindingSource();
            ((ISupportInitialize)bsLabelInfo).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrPanel1 });
            Detail.HeightF = 101f;
            Detail.MultiColumn.ColumnWidth = 263f;
            Detail.MultiColumn.Layout = ColumnLayout.AcrossThenDown;
            Detail.MultiColumn.Mode = MultiColumnMode.UseColumnWidth;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrPanel1
            // 
            xrPanel1.Borders = BorderSide.None;
            xrPanel1.CanGrow = false;
            xrPanel1.Controls.AddRange(new XRControl[] { xrLabel4, xrLabel3, xrLabel2, lblLine2 });
            xrPanel1.LocationFloat = new PointFloat(1f, 1f);
            xrPanel1.Name = "xrPanel1";
            xrPanel1.SizeF = new SizeF(262f, 99f);
            xrPanel1.StylePriority.UseBorders = false;
            // 
            // xrLabel4
            // 
            xrLabel4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Line4") });
            xrLabel4.Font = new Font("Times New Roman", 9f);
            xrLabel4.LocationFloat = new PointFloat(19.66669f, 69f);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrLabel4.SizeF = new SizeF(223.3333f, 20f);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "xrLabel4";
            xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            xrLabel3.Borders = BorderSide.None;
            xrLabel3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Line3") });
            xrLabel3.Font = new Font("Times New Roman", 9f);
            xrLabel3.LocationFloat = new PointFloat(19.66669f, 49f);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrLabel3.SizeF = new SizeF(223.3333f, 20f);
            xrLabel3.StylePriority.UseBorders = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "xrLabel3";
            xrLabel3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            xrLabel2.Borders = BorderSide.None;
            xrLabel2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Line1") });
            xrLabel2.Font = new Font("Times New Roman", 9f);
            xrLabel2.LocationFloat = new PointFloat(19.66669f, 9f);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrLabel2.SizeF = new SizeF(223.3333f, 20f);
            xrLabel2.StylePriority.UseBorders = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "xrLabel2";
            xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblLine2
            // 
            lblLine2.Borders = BorderSide.None;
            lblLine2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Line2") });
            lblLine2.Font = new Font("Times New Roman", 7.5f);
            lblLine2.LocationFloat = new PointFloat(19.66669f, 29f);
            lblLine2.Name = "lblLine2";
            lblLine2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            lblLine2.SizeF = new SizeF(223.3333f, 20f);
            lblLine2.StylePriority.UseBorders = false;
            lblLine2.StylePriority.UseFont = false;
            lblLine2.StylePriority.UseTextAlignment = false;
            lblLine2.Text = "lblLine2";
            lblLine2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // topMarginBand1
            // 
            topMarginBand1.HeightF = 50f;
            topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.HeightF = 0f;
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // bsLabelInfo
            // 
            bsLabelInfo.DataSource = typeof(LabelInfo);
            // 
            // rptLabelAvery2160
            // 
            Bands.AddRange(new Band[] { Detail, topMarginBand1, bottomMarginBand1 });
            DataSource = bsLabelInfo;
            Margins = new Margins(81, 0, 50, 0);
            PageHeight = 500;
            PageWidth = 662;
            PaperKind = PaperKind.Custom;
            ReportPrintOptions.DetailCountOnEmptyDataSource = 4;
            ShowPrintMarginsWarning = false;
            Version = "14.1";
            ((ISupportInitialize)bsLabelInfo).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
