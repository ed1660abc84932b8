using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace DPMS.Reports {
    partial class rptPatientsOnRecall {
        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(rptPatientsOnRecall));
            this.Detail = new DetailBand();
            this.xrLabel20 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLine2 = new XRLine();
            this.xrLabel7 = new XRLabel();
            this.xrLabel18 = new XRLabel();
            this.xrLabel17 = new XRLabel();
            this.xrLabel16 = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.xrLine1 = new XRLine();
            this.xrlLastNextAppt = new XRLabel();
            this.xrLabel13 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.lblHeader = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrlHeader = new XRLabel();
            this.BottomMargin = new BottomMarginBand();
            this.xrPageInfo2 = new XRPageInfo();
            this.xrLabel22 = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.xrPageInfo1 = new XRPageInfo();
            this.onPatient = new GroupHeaderBand();
            this.xrLabel5 = new XRLabel();
            this.xrLabel19 = new XRLabel();
            this.xrLabel23 = new XRLabel();
            this.GroupFooter1 = new GroupFooterBand();
            this.paramShowDetail = new Parameter();
            this.onCustom = new GroupHeaderBand();
            this.lblFooter = new XRLabel();
            this.xrLine3 = new XRLine();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel20,
            this.xrLabel4});
            this.Detail.HeightF = 15.70833F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table.ProcedureCode")});
            this.xrLabel20.Font = new Font("Times New Roman", 8F);
            this.xrLabel20.LocationFloat = new PointFloat(97.29169F, 0F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new SizeF(80.20835F, 15.70833F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.Text = "xrLabel20";
            // 
            // xrLabel4
            // 
            this.xrLabel4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table.ADADesc")});
            this.xrLabel4.Font = new Font("Times New Roman", 8F);
            this.xrLabel4.LocationFloat = new PointFloat(200.625F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new SizeF(412.2917F, 15.70833F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "xrLabel4";
            // 
            // xrLine2
            // 
            this.xrLine2.ForeColor = Color.DimGray;
            this.xrLine2.LocationFloat = new PointFloat(5.00679E-06F, 3.00001F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(782F, 2F);
            this.xrLine2.StylePriority.UseForeColor = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table.PatsHomePhone")});
            this.xrLabel7.Font = new Font("Times New Roman", 8F);
            this.xrLabel7.LocationFloat = new PointFloat(96.04162F, 19.99998F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new SizeF(100F, 17.79167F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "xrLabel7";
            // 
            // xrLabel18
            // 
            this.xrLabel18.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table.NextApType")});
            this.xrLabel18.Font = new Font("Times New Roman", 8F);
            this.xrLabel18.LocationFloat = new PointFloat(699.9999F, 19.99998F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new SizeF(82.00006F, 17.79167F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.Text = "xrLabel18";
            // 
            // xrLabel17
            // 
            this.xrLabel17.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table.NextAppt")});
            this.xrLabel17.Font = new Font("Times New Roman", 8F);
            this.xrLabel17.LocationFloat = new PointFloat(565.6249F, 19.99998F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new SizeF(134.375F, 17.79167F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = "xrLabel17";
            // 
            // xrLabel16
            // 
            this.xrLabel16.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table.LastApType")});
            this.xrLabel16.Font = new Font("Times New Roman", 8F);
            this.xrLabel16.LocationFloat = new PointFloat(699.9999F, 0F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new SizeF(82.00006F, 17.79167F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "xrLabel16";
            // 
            // xrLabel15
            // 
            this.xrLabel15.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table.LastAppt")});
            this.xrLabel15.Font = new Font("Times New Roman", 8F);
            this.xrLabel15.LocationFloat = new PointFloat(565.6249F, 0F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new SizeF(134.375F, 17.79167F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "xrLabel15";
            // 
            // xrLabel14
            // 
            this.xrLabel14.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table.RecallType")});
            this.xrLabel14.Font = new Font("Times New Roman", 8F);
            this.xrLabel14.LocationFloat = new PointFloat(450.8333F, 19.99998F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new SizeF(100F, 17.79167F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.Text = "xrLabel14";
            // 
            // xrLabel12
            // 
            this.xrLabel12.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table.NPDate")});
            this.xrLabel12.Font = new Font("Times New Roman", 8F);
            this.xrLabel12.LocationFloat = new PointFloat(333.5416F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new SizeF(100F, 17.79167F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "xrLabel12";
            // 
            // xrLabel10
            // 
            this.xrLabel10.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table.Age")});
            this.xrLabel10.Font = new Font("Times New Roman", 8F);
            this.xrLabel10.LocationFloat = new PointFloat(287.7082F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new SizeF(45.83334F, 17.79167F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "xrLabel10";
            // 
            // xrLabel8
            // 
            this.xrLabel8.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table.Acct")});
            this.xrLabel8.Font = new Font("Times New Roman", 8F);
            this.xrLabel8.LocationFloat = new PointFloat(0F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new SizeF(80.20834F, 17.79167F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "xrLabel8";
            // 
            // xrLabel2
            // 
            this.xrLabel2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table.RecallDate")});
            this.xrLabel2.Font = new Font("Times New Roman", 8F);
            this.xrLabel2.LocationFloat = new PointFloat(450.8333F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new SizeF(100F, 17.79167F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "[Table.RecallDate]";
            // 
            // xrLabel1
            // 
            this.xrLabel1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table.PatientName")});
            this.xrLabel1.Font = new Font("Times New Roman", 8F);
            this.xrLabel1.LocationFloat = new PointFloat(96.04162F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(161.4583F, 17.79167F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "xrLabel1";
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new XRControl[] {
            this.xrLine1,
            this.xrlLastNextAppt,
            this.xrLabel13,
            this.xrLabel11,
            this.xrLabel9,
            this.lblHeader,
            this.xrLabel6,
            this.xrLabel3,
            this.xrlHeader});
            this.TopMargin.HeightF = 177.5F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.LineWidth = 2F;
            this.xrLine1.LocationFloat = new PointFloat(0F, 172.4167F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(782.0001F, 2.083313F);
            // 
            // xrlLastNextAppt
            // 
            this.xrlLastNextAppt.Font = new Font("Times New Roman", 9F, FontStyle.Bold);
            this.xrlLastNextAppt.LocationFloat = new PointFloat(565.625F, 138.1667F);
            this.xrlLastNextAppt.Multiline = true;
            this.xrlLastNextAppt.Name = "xrlLastNextAppt";
            this.xrlLastNextAppt.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlLastNextAppt.SizeF = new SizeF(163.5417F, 33.79167F);
            this.xrlLastNextAppt.StylePriority.UseFont = false;
            this.xrlLastNextAppt.StylePriority.UseTextAlignment = false;
            this.xrlLastNextAppt.Text = "Last Recare Kept/\r\nNext Recare Scheduled";
            this.xrlLastNextAppt.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new Font("Times New Roman", 9F, FontStyle.Bold);
            this.xrLabel13.LocationFloat = new PointFloat(333.5417F, 148.9583F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new SizeF(117.2916F, 23F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "New Patient Date";
            this.xrLabel13.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new Font("Times New Roman", 9F, FontStyle.Bold);
            this.xrLabel11.LocationFloat = new PointFloat(287.7083F, 148.9583F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new SizeF(45.83337F, 23F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Age";
            this.xrLabel11.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new Font("Times New Roman", 9F, FontStyle.Bold);
            this.xrLabel9.LocationFloat = new PointFloat(0F, 148.9583F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new SizeF(63.54168F, 23F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Acct #";
            this.xrLabel9.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblHeader
            // 
            this.lblHeader.Font = new Font("Times New Roman", 8F);
            this.lblHeader.LocationFloat = new PointFloat(0F, 35.37501F);
            this.lblHeader.Multiline = true;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeader.SizeF = new SizeF(782.0001F, 70.79168F);
            this.lblHeader.StylePriority.UseFont = false;
            this.lblHeader.StylePriority.UseTextAlignment = false;
            this.lblHeader.Text = "lblHeader";
            this.lblHeader.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new Font("Times New Roman", 9F, FontStyle.Bold);
            this.xrLabel6.LocationFloat = new PointFloat(450.8333F, 138.1667F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new SizeF(100F, 33.79167F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Recall Date/\r\nRecall Type";
            this.xrLabel6.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new Font("Times New Roman", 9F, FontStyle.Bold);
            this.xrLabel3.LocationFloat = new PointFloat(96.04168F, 148.9583F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new SizeF(100F, 23F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Patient Name";
            this.xrLabel3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlHeader
            // 
            this.xrlHeader.Font = new Font("Times New Roman", 13F, FontStyle.Bold);
            this.xrlHeader.LocationFloat = new PointFloat(0F, 106.1667F);
            this.xrlHeader.Name = "xrlHeader";
            this.xrlHeader.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlHeader.SizeF = new SizeF(782.0001F, 24.45835F);
            this.xrlHeader.StylePriority.UseFont = false;
            this.xrlHeader.StylePriority.UseTextAlignment = false;
            this.xrlHeader.Text = "Recall Report";
            this.xrlHeader.TextAlignment = TextAlignment.TopCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new XRControl[] {
            this.xrLine3,
            this.lblFooter,
            this.xrPageInfo2,
            this.xrLabel22,
            this.xrLabel21,
            this.xrPageInfo1});
            this.BottomMargin.HeightF = 68F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new Font("Times New Roman", 9F);
            this.xrPageInfo2.Format = "{0:M/d/yyyy}";
            this.xrPageInfo2.LocationFloat = new PointFloat(80.20837F, 10.00004F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new SizeF(70.83335F, 18.83333F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Font = new Font("Times New Roman", 9F);
            this.xrLabel22.LocationFloat = new PointFloat(0.9999911F, 10.00004F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new SizeF(79.20836F, 18.83333F);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.Text = "Report Date:";
            // 
            // xrLabel21
            // 
            this.xrLabel21.Font = new Font("Times New Roman", 9F);
            this.xrLabel21.LocationFloat = new PointFloat(687.5416F, 10.00004F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new SizeF(40.29175F, 18.83333F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.Text = "Page: ";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new Font("Times New Roman", 9F);
            this.xrPageInfo1.LocationFloat = new PointFloat(727.8333F, 10.00004F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new SizeF(54.16667F, 18.83333F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            // 
            // onPatient
            // 
            this.onPatient.Controls.AddRange(new XRControl[] {
            this.xrLabel5,
            this.xrLabel19,
            this.xrLabel23,
            this.xrLabel16,
            this.xrLabel17,
            this.xrLabel14,
            this.xrLabel7,
            this.xrLabel18,
            this.xrLabel15,
            this.xrLabel2,
            this.xrLabel12,
            this.xrLabel10,
            this.xrLabel1,
            this.xrLabel8});
            this.onPatient.GroupFields.AddRange(new GroupField[] {
            new GroupField("PatsNumber", XRColumnSortOrder.Ascending)});
            this.onPatient.HeightF = 56.1198F;
            this.onPatient.KeepTogether = true;
            this.onPatient.Name = "onPatient";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new Font("Times New Roman", 8F);
            this.xrLabel5.LocationFloat = new PointFloat(61.04163F, 37.79163F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new SizeF(86.45833F, 17.79167F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Family Due Now:";
            this.xrLabel5.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel19
            // 
            this.xrLabel19.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table.FamilyDueNow", "{0:$0.00}")});
            this.xrLabel19.Font = new Font("Times New Roman", 8F);
            this.xrLabel19.LocationFloat = new PointFloat(147.5F, 37.79165F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new SizeF(100F, 17.79167F);
            this.xrLabel19.StylePriority.UseFont = false;
            // 
            // xrLabel23
            // 
            this.xrLabel23.Font = new Font("Times New Roman", 8F);
            this.xrLabel23.LocationFloat = new PointFloat(61.04163F, 19.99998F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new SizeF(35F, 17.79167F);
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.Text = "Home:";
            this.xrLabel23.TextAlignment = TextAlignment.TopLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.xrLine2});
            this.GroupFooter1.HeightF = 9.375F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // paramShowDetail
            // 
            this.paramShowDetail.Name = "paramShowDetail";
            this.paramShowDetail.Type = typeof(bool);
            this.paramShowDetail.ValueInfo = "True";
            // 
            // onCustom
            // 
            this.onCustom.Expanded = false;
            this.onCustom.HeightF = 100F;
            this.onCustom.Level = 1;
            this.onCustom.Name = "onCustom";
            // 
            // lblFooter
            // 
            this.lblFooter.Font = new Font("Times New Roman", 9F);
            this.lblFooter.LocationFloat = new PointFloat(156.3715F, 10.00004F);
            this.lblFooter.Multiline = true;
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooter.SizeF = new SizeF(456.5452F, 18.83335F);
            this.lblFooter.StylePriority.UseFont = false;
            this.lblFooter.StylePriority.UseTextAlignment = false;
            this.lblFooter.Text = "lblFooter";
            this.lblFooter.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLine3
            // 
            this.xrLine3.LineWidth = 2F;
            this.xrLine3.LocationFloat = new PointFloat(1.000023F, 6F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new SizeF(782F, 2F);
            // 
            // rptPatientsOnRecall
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.onPatient,
            this.GroupFooter1,
            this.onCustom});
            this.DataSourceSchema = resources.GetString("$this.DataSourceSchema");
            this.Margins = new Margins(38, 29, 178, 68);
            this.Parameters.AddRange(new Parameter[] {
            this.paramShowDetail});
            this.Version = "14.2";
            this.BeforePrint += new PrintEventHandler(this.rptPatientsonRecall_BeforePrint);
            this.AfterPrint += new System.EventHandler(this.rptPatientsonRecall_AfterPrint);
            ((ISupportInitialize)(this)).EndInit();
        }

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel4;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel xrlHeader;
        private XRLabel xrLabel6;
        private XRLabel xrLabel3;
        private XRLabel lblHeader;
        private XRLabel xrLabel18;
        private XRLabel xrLabel17;
        private XRLabel xrLabel16;
        private XRLabel xrLabel15;
        private XRLabel xrLabel14;
        private XRLabel xrLabel12;
        private XRLabel xrLabel10;
        private XRLabel xrLabel8;
        private XRLabel xrlLastNextAppt;
        private XRLabel xrLabel13;
        private XRLabel xrLabel11;
        private XRLabel xrLabel9;
        private XRLine xrLine2;
        private XRLabel xrLabel20;
        private XRLabel xrLabel7;
        private XRLabel xrLabel21;
        private XRPageInfo xrPageInfo1;
        private XRLine xrLine1;
        private GroupHeaderBand onPatient;
        private GroupFooterBand GroupFooter1;
        private Parameter paramShowDetail;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabel22;
        private GroupHeaderBand onCustom;
        private XRLabel xrLabel23;
        private XRLabel xrLabel5;
        private XRLabel xrLabel19;
        private XRLabel lblFooter;
        private XRLine xrLine3;
    }
}
