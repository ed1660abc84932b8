/*
 * Builds and fills a DevExpress refund request form for a single accounts-receivable transaction.
 * The constructor lays out the bands and controls through InitializeComponent, hides the report's
 * parameters and sets the standard header text. A caller then passes a transaction number to
 * PrintRefundRequest. That method reads the transaction, its patient and its pending refund
 * record, writes their values into label texts and the refund amount parameter, and picks which of
 * the patient or insurance group bands appear. A splash screen is shown while this runs and is
 * closed on both exit paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DevExpress.XtraPrinting;

namespace DPMS.Reports {
	using DevExpress.XtraReports.UI;

	public class rptRefundRequestForm : DevExpress.XtraReports.UI.XtraReport {
		private IContainer components;
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private ReportHeaderBand ReportHeader;
		private PageHeaderBand PageHeader;
		private XRLabel lblHeader;
		private XRLabel xrLabel5;
		private XRRichText xrRichText1;
		private XRLabel lblDate;
		private XRLabel lblProcessedBy;
		private XRLabel lblSignature;
		private XRLabel lblRefundReason;
		private XRLabel lblRefundAmt;
		private XRLabel lblAddress;
		private XRLabel lblChart;
		private XRLabel lblPatientName;
		private XRLabel lblPayableTo;
		private XRLabel lblLocation;
		private XRLabel lblPrintDt;
		private XRLabel lblRefundDt;
		private XRLabel lblPatientNumber;
		private XRLabel lblTransNumber;
		private GroupFooterBand grpftrInsurance;
		private XRRichText txtInsurance;
		private GroupHeaderBand grphdrInsurance;
		private XRLabel lblInsRefund;
		private GroupHeaderBand grphdrPatient;
		private XRLabel lblPatRefund;
		private XRLabel xrlAddress3;
		private XRLabel xrlAddress2;
		private XRLabel xrlRefundReason;
		private XRLabel xrlRefundAmt;
		private XRLabel xrlDate;
		private XRLabel xrlAddress1;
		private XRLabel xrlLocation;
		private XRLabel xrlPrintDt;
		private XRLabel xrlPayableTo;
		private XRLabel xrlChart;
		private XRLabel xrlPatient;
		private XRLabel xrlTransNumber;
		private XRLabel xrlRefundDate;
		private XRLabel xrlPatNumber;
		private XRLine xrLine2;
		private XRLine xrLine1;
		private DevExpress.XtraReports.Parameters.Parameter paramRefundAmount;

		public rptRefundRequestForm() {
			// HideParameters must run after this call, because the Parameters collection is only
			// filled inside InitializeComponent.
			this.InitializeComponent();
			// Hides the refund amount parameter so previewing the report does not prompt for it.
			this.HideParameters();
			this.lblHeader.Text = AppGlob.StandardHeader();
		}

		/// <summary>
		/// Fills the form for one AR transaction. Patient and payee labels are filled only when
		/// those records are found; otherwise they keep their designer text.
		/// </summary>
		public void PrintRefundRequest( int transNumber ) {
			SplashScreen.Show( "Rendering Receipt" );
			// If several rows match, only the first is used. The patient and pending refund
			// lookups below follow the same rule.
			var aTAR = TARList.GetByARTransNumber( transNumber ).FirstOrDefault();
			// With no transaction the form is left unfilled. The splash screen must be closed on
			// this path as well as at the end.
			if( aTAR == null ) {
				SplashScreen.Close();
				return;
			}

			// The patient is found through the transaction's patient number, while the pending
			// refund record is keyed by the same transaction number that was passed in.
			var aTPat = TPatList.GetByPatsNumber( aTAR.ARPatsNumber ).FirstOrDefault();
			var aTRefundsPending = TRefundsPendingList.GetByTransNumber( transNumber ).FirstOrDefault();
			if( aTPat != null ) {
				//Patient
				this.xrlPatient.Text = aTPat.NameFML;
				this.xrlChart.Text = aTPat.PatsOfficeAccount;
			}
			// The address label is set only here, from the pending refund record.
			if( aTRefundsPending != null ) {
				this.xrlPayableTo.Text = aTRefundsPending.PayableToName;
				this.xrlAddress1.Text = aTRefundsPending.PayableToAddress1;
				var address3 = string.Format( "{0}, {1} {2}" , aTRefundsPending.PayableToCity , aTRefundsPending.PayableToState , aTRefundsPending.PayableToZIP );
				// With no second address line, city, state and ZIP move up into the Address2 slot
				// so no blank line is printed. For example, "Austin", "TX", "78701" prints as
				// "Austin, TX 78701".
				if( aTRefundsPending.PayableToAddress2.Length < 1 ) {
					this.xrlAddress2.Text = address3;
				} else {
					this.xrlAddress2.Text = aTRefundsPending.PayableToAddress2;
					this.xrlAddress3.Text = address3;
				}
			}

			// A policy ID marks an insurance refund. Exactly one of the two group headers is
			// shown, and the insurance footer text appears only with it.
			var hasInsurance = aTAR.InsPolID.HasValue;
			// The designer starts all three of these bands hidden, so these assignments are the
			// only place any of them becomes visible.
			grphdrPatient.Visible = !hasInsurance;
			grphdrInsurance.Visible = hasInsurance;
			grpftrInsurance.Visible = hasInsurance;

			this.xrlTransNumber.Text = aTAR.ARTransNumber.ToString();
			this.xrlPatNumber.Text = aTAR.ARPatsNumber.ToString();
			// The record date feeds both the page-header refund date and the detail Date field set
			// further down.
			this.xrlRefundDate.Text = aTAR.ARRecordDate.ToShortDateString();
			this.xrlPrintDt.Text = DateTimer.Today.ToShortDateString();
			this.xrlLocation.Text = TConfig.Current.ConfigOfficeName;
			// The amount goes through the parameter because xrlRefundAmt is bound to it with the
			// format "{0:$0.00}". For example, 12.5 prints as "$12.50".
			this.paramRefundAmount.Value = aTAR.ARAmount;
			this.xrlRefundReason.Text = aTAR.ARReference;
			this.xrlDate.Text = aTAR.ARRecordDate.ToShortDateString();
			SplashScreen.Close();
		}

		private void HideParameters() {
			// The designer adds only paramRefundAmount to this collection, so that is the one
			// parameter hidden here.
			foreach( var parameter in Parameters ) {
				parameter.Visible = false;
			}
		}
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Each detail row pairs a right-aligned caption at x 0 with a left-aligned value label at
		/// about x 219 on the same y, stepping 21.875 units per row. The two rich-text blocks take
		/// their content from the resource file.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptRefundRequestForm));
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrlAddress3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlAddress2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlRefundReason = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlRefundAmt = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlAddress1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlLocation = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlPrintDt = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlPayableTo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlChart = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlPatient = new DevExpress.XtraReports.UI.XRLabel();
			this.xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
			this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
			this.lblProcessedBy = new DevExpress.XtraReports.UI.XRLabel();
			this.lblSignature = new DevExpress.XtraReports.UI.XRLabel();
			this.lblRefundReason = new DevExpress.XtraReports.UI.XRLabel();
			this.lblRefundAmt = new DevExpress.XtraReports.UI.XRLabel();
			this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
			this.lblChart = new DevExpress.XtraReports.UI.XRLabel();
			this.lblPatientName = new DevExpress.XtraReports.UI.XRLabel();
			this.lblPayableTo = new DevExpress.XtraReports.UI.XRLabel();
			this.lblLocation = new DevExpress.XtraReports.UI.XRLabel();
			this.lblPrintDt = new DevExpress.XtraReports.UI.XRLabel();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.lblHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrlRefundDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlPatNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlTransNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.lblRefundDt = new DevExpress.XtraReports.UI.XRLabel();
			this.lblPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.lblTransNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.grpftrInsurance = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.txtInsurance = new DevExpress.XtraReports.UI.XRRichText();
			this.grphdrInsurance = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.lblInsRefund = new DevExpress.XtraReports.UI.XRLabel();
			this.grphdrPatient = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.lblPatRefund = new DevExpress.XtraReports.UI.XRLabel();
			this.paramRefundAmount = new DevExpress.XtraReports.Parameters.Parameter();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInsurance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xrLine1,
            this.xrlAddress3,
            this.xrlAddress2,
            this.xrlRefundReason,
            this.xrlRefundAmt,
            this.xrlDate,
            this.xrlAddress1,
            this.xrlLocation,
            this.xrlPrintDt,
            this.xrlPayableTo,
            this.xrlChart,
            this.xrlPatient,
            this.xrRichText1,
            this.lblDate,
            this.lblProcessedBy,
            this.lblSignature,
            this.lblRefundReason,
            this.lblRefundAmt,
            this.lblAddress,
            this.lblChart,
            this.lblPatientName,
            this.lblPayableTo,
            this.lblLocation,
            this.lblPrintDt});
			this.Detail.HeightF = 391.75F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrLine2
			// 
			this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(219.2708F, 320.7083F);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.SizeF = new System.Drawing.SizeF(377.0833F, 2.083344F);
			// 
			// xrLine1
			// 
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(218.9167F, 297.9167F);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.SizeF = new System.Drawing.SizeF(377.0833F, 2.083344F);
			// 
			// xrlAddress3
			// 
			this.xrlAddress3.LocationFloat = new DevExpress.Utils.PointFloat(219.2708F, 153.125F);
			this.xrlAddress3.Name = "xrlAddress3";
			this.xrlAddress3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlAddress3.SizeF = new System.Drawing.SizeF(379.1667F, 21.875F);
			this.xrlAddress3.StylePriority.UseTextAlignment = false;
			this.xrlAddress3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlAddress2
			// 
			this.xrlAddress2.LocationFloat = new DevExpress.Utils.PointFloat(219.2708F, 131.25F);
			this.xrlAddress2.Name = "xrlAddress2";
			this.xrlAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlAddress2.SizeF = new System.Drawing.SizeF(379.1667F, 21.875F);
			this.xrlAddress2.StylePriority.UseTextAlignment = false;
			this.xrlAddress2.Text = "Address2";
			this.xrlAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlRefundReason
			// 
			this.xrlRefundReason.LocationFloat = new DevExpress.Utils.PointFloat(219.2708F, 225F);
			this.xrlRefundReason.Name = "xrlRefundReason";
			this.xrlRefundReason.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlRefundReason.SizeF = new System.Drawing.SizeF(379.1667F, 21.875F);
			this.xrlRefundReason.StylePriority.UseTextAlignment = false;
			this.xrlRefundReason.Text = "Reason for Refund:";
			this.xrlRefundReason.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlRefundAmt
			// 
			this.xrlRefundAmt.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramRefundAmount, "Text", "{0:$0.00}")});
			this.xrlRefundAmt.LocationFloat = new DevExpress.Utils.PointFloat(219.2708F, 203.125F);
			this.xrlRefundAmt.Name = "xrlRefundAmt";
			this.xrlRefundAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlRefundAmt.SizeF = new System.Drawing.SizeF(379.1667F, 21.875F);
			this.xrlRefundAmt.StylePriority.UseTextAlignment = false;
			this.xrlRefundAmt.Text = "xrlRefundAmt";
			this.xrlRefundAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlDate
			// 
			this.xrlDate.LocationFloat = new DevExpress.Utils.PointFloat(219.2708F, 326.7917F);
			this.xrlDate.Name = "xrlDate";
			this.xrlDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlDate.SizeF = new System.Drawing.SizeF(379.1667F, 21.875F);
			this.xrlDate.StylePriority.UseTextAlignment = false;
			this.xrlDate.Text = "Date:";
			this.xrlDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlAddress1
			// 
			this.xrlAddress1.LocationFloat = new DevExpress.Utils.PointFloat(219.2708F, 109.375F);
			this.xrlAddress1.Name = "xrlAddress1";
			this.xrlAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlAddress1.SizeF = new System.Drawing.SizeF(379.1667F, 21.875F);
			this.xrlAddress1.StylePriority.UseTextAlignment = false;
			this.xrlAddress1.Text = "Address1";
			this.xrlAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlLocation
			// 
			this.xrlLocation.LocationFloat = new DevExpress.Utils.PointFloat(219.2708F, 21.875F);
			this.xrlLocation.Name = "xrlLocation";
			this.xrlLocation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlLocation.SizeF = new System.Drawing.SizeF(379.1667F, 21.875F);
			this.xrlLocation.StylePriority.UseTextAlignment = false;
			this.xrlLocation.Text = "OfficeLocation:";
			this.xrlLocation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlPrintDt
			// 
			this.xrlPrintDt.LocationFloat = new DevExpress.Utils.PointFloat(219.2708F, 0F);
			this.xrlPrintDt.Name = "xrlPrintDt";
			this.xrlPrintDt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlPrintDt.SizeF = new System.Drawing.SizeF(379.1667F, 21.875F);
			this.xrlPrintDt.StylePriority.UseTextAlignment = false;
			this.xrlPrintDt.Text = "Print Date:";
			this.xrlPrintDt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlPayableTo
			// 
			this.xrlPayableTo.LocationFloat = new DevExpress.Utils.PointFloat(219.2708F, 43.75F);
			this.xrlPayableTo.Name = "xrlPayableTo";
			this.xrlPayableTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlPayableTo.SizeF = new System.Drawing.SizeF(379.1667F, 21.875F);
			this.xrlPayableTo.StylePriority.UseTextAlignment = false;
			this.xrlPayableTo.Text = "Check Payable To:";
			this.xrlPayableTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlChart
			// 
			this.xrlChart.LocationFloat = new DevExpress.Utils.PointFloat(219.2708F, 87.5F);
			this.xrlChart.Name = "xrlChart";
			this.xrlChart.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlChart.SizeF = new System.Drawing.SizeF(379.1667F, 21.875F);
			this.xrlChart.StylePriority.UseTextAlignment = false;
			this.xrlChart.Text = "Chart Number:";
			this.xrlChart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlPatient
			// 
			this.xrlPatient.LocationFloat = new DevExpress.Utils.PointFloat(219.2708F, 65.625F);
			this.xrlPatient.Name = "xrlPatient";
			this.xrlPatient.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlPatient.SizeF = new System.Drawing.SizeF(379.1667F, 21.875F);
			this.xrlPatient.StylePriority.UseTextAlignment = false;
			this.xrlPatient.Text = "Patient Name:";
			this.xrlPatient.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrRichText1
			// 
			this.xrRichText1.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 368.75F);
			this.xrRichText1.Name = "xrRichText1";
			this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
			this.xrRichText1.SizeF = new System.Drawing.SizeF(650F, 23F);
			// 
			// lblDate
			// 
			this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 326.7917F);
			this.lblDate.Name = "lblDate";
			this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblDate.SizeF = new System.Drawing.SizeF(198.9583F, 21.875F);
			this.lblDate.StylePriority.UseTextAlignment = false;
			this.lblDate.Text = "Date:";
			this.lblDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblProcessedBy
			// 
			this.lblProcessedBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 300.9167F);
			this.lblProcessedBy.Name = "lblProcessedBy";
			this.lblProcessedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblProcessedBy.SizeF = new System.Drawing.SizeF(198.9583F, 21.875F);
			this.lblProcessedBy.StylePriority.UseTextAlignment = false;
			this.lblProcessedBy.Text = "Processed By:";
			this.lblProcessedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblSignature
			// 
			this.lblSignature.LocationFloat = new DevExpress.Utils.PointFloat(0F, 276.0417F);
			this.lblSignature.Name = "lblSignature";
			this.lblSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblSignature.SizeF = new System.Drawing.SizeF(198.9583F, 21.875F);
			this.lblSignature.StylePriority.UseTextAlignment = false;
			this.lblSignature.Text = "Authorizing Signature:";
			this.lblSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblRefundReason
			// 
			this.lblRefundReason.LocationFloat = new DevExpress.Utils.PointFloat(0F, 225F);
			this.lblRefundReason.Name = "lblRefundReason";
			this.lblRefundReason.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblRefundReason.SizeF = new System.Drawing.SizeF(198.9583F, 21.875F);
			this.lblRefundReason.StylePriority.UseTextAlignment = false;
			this.lblRefundReason.Text = "Reason for Refund:";
			this.lblRefundReason.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblRefundAmt
			// 
			this.lblRefundAmt.LocationFloat = new DevExpress.Utils.PointFloat(0F, 203.125F);
			this.lblRefundAmt.Name = "lblRefundAmt";
			this.lblRefundAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblRefundAmt.SizeF = new System.Drawing.SizeF(198.9583F, 21.875F);
			this.lblRefundAmt.StylePriority.UseTextAlignment = false;
			this.lblRefundAmt.Text = "Amount of Refund:";
			this.lblRefundAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblAddress
			// 
			this.lblAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 109.375F);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblAddress.SizeF = new System.Drawing.SizeF(198.9583F, 21.875F);
			this.lblAddress.StylePriority.UseTextAlignment = false;
			this.lblAddress.Text = "Address:";
			this.lblAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblChart
			// 
			this.lblChart.LocationFloat = new DevExpress.Utils.PointFloat(0F, 87.5F);
			this.lblChart.Name = "lblChart";
			this.lblChart.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblChart.SizeF = new System.Drawing.SizeF(198.9583F, 21.875F);
			this.lblChart.StylePriority.UseTextAlignment = false;
			this.lblChart.Text = "Chart Number:";
			this.lblChart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblPatientName
			// 
			this.lblPatientName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 65.625F);
			this.lblPatientName.Name = "lblPatientName";
			this.lblPatientName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPatientName.SizeF = new System.Drawing.SizeF(198.9583F, 21.875F);
			this.lblPatientName.StylePriority.UseTextAlignment = false;
			this.lblPatientName.Text = "Patient Name:";
			this.lblPatientName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblPayableTo
			// 
			this.lblPayableTo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43.75F);
			this.lblPayableTo.Name = "lblPayableTo";
			this.lblPayableTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPayableTo.SizeF = new System.Drawing.SizeF(198.9583F, 21.875F);
			this.lblPayableTo.StylePriority.UseTextAlignment = false;
			this.lblPayableTo.Text = "Check Payable To:";
			this.lblPayableTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblLocation
			// 
			this.lblLocation.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21.875F);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblLocation.SizeF = new System.Drawing.SizeF(198.9583F, 21.875F);
			this.lblLocation.StylePriority.UseTextAlignment = false;
			this.lblLocation.Text = "Office Location:";
			this.lblLocation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblPrintDt
			// 
			this.lblPrintDt.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.lblPrintDt.Name = "lblPrintDt";
			this.lblPrintDt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPrintDt.SizeF = new System.Drawing.SizeF(198.9583F, 21.875F);
			this.lblPrintDt.StylePriority.UseTextAlignment = false;
			this.lblPrintDt.Text = "Print Date:";
			this.lblPrintDt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// TopMargin
			// 
			this.TopMargin.HeightF = 44.79167F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// BottomMargin
			// 
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblHeader});
			this.ReportHeader.HeightF = 70.79168F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// lblHeader
			// 
			this.lblHeader.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.lblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.lblHeader.Multiline = true;
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblHeader.SizeF = new System.Drawing.SizeF(650F, 70.79168F);
			this.lblHeader.StylePriority.UseFont = false;
			this.lblHeader.StylePriority.UseTextAlignment = false;
			this.lblHeader.Text = "lblHeader";
			this.lblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlRefundDate,
            this.xrlPatNumber,
            this.xrlTransNumber,
            this.lblRefundDt,
            this.lblPatientNumber,
            this.lblTransNumber,
            this.xrLabel5});
			this.PageHeader.HeightF = 91.12502F;
			this.PageHeader.Name = "PageHeader";
			// 
			// xrlRefundDate
			// 
			this.xrlRefundDate.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrlRefundDate.LocationFloat = new DevExpress.Utils.PointFloat(144.7917F, 59.87501F);
			this.xrlRefundDate.Name = "xrlRefundDate";
			this.xrlRefundDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlRefundDate.SizeF = new System.Drawing.SizeF(144.7917F, 17.70833F);
			this.xrlRefundDate.StylePriority.UseFont = false;
			this.xrlRefundDate.StylePriority.UseTextAlignment = false;
			this.xrlRefundDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlPatNumber
			// 
			this.xrlPatNumber.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrlPatNumber.LocationFloat = new DevExpress.Utils.PointFloat(144.7917F, 42.16668F);
			this.xrlPatNumber.Name = "xrlPatNumber";
			this.xrlPatNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlPatNumber.SizeF = new System.Drawing.SizeF(144.7917F, 17.70833F);
			this.xrlPatNumber.StylePriority.UseFont = false;
			this.xrlPatNumber.StylePriority.UseTextAlignment = false;
			this.xrlPatNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlTransNumber
			// 
			this.xrlTransNumber.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrlTransNumber.LocationFloat = new DevExpress.Utils.PointFloat(144.7917F, 24.45835F);
			this.xrlTransNumber.Name = "xrlTransNumber";
			this.xrlTransNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlTransNumber.SizeF = new System.Drawing.SizeF(126.0417F, 17.70833F);
			this.xrlTransNumber.StylePriority.UseFont = false;
			this.xrlTransNumber.StylePriority.UseTextAlignment = false;
			this.xrlTransNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// lblRefundDt
			// 
			this.lblRefundDt.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblRefundDt.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.87501F);
			this.lblRefundDt.Name = "lblRefundDt";
			this.lblRefundDt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblRefundDt.SizeF = new System.Drawing.SizeF(144.7917F, 17.70833F);
			this.lblRefundDt.StylePriority.UseFont = false;
			this.lblRefundDt.StylePriority.UseTextAlignment = false;
			this.lblRefundDt.Text = "Date of Refund:";
			this.lblRefundDt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblPatientNumber
			// 
			this.lblPatientNumber.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.16668F);
			this.lblPatientNumber.Name = "lblPatientNumber";
			this.lblPatientNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPatientNumber.SizeF = new System.Drawing.SizeF(144.7917F, 17.70833F);
			this.lblPatientNumber.StylePriority.UseFont = false;
			this.lblPatientNumber.StylePriority.UseTextAlignment = false;
			this.lblPatientNumber.Text = "Patient Number:";
			this.lblPatientNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblTransNumber
			// 
			this.lblTransNumber.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTransNumber.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.45835F);
			this.lblTransNumber.Name = "lblTransNumber";
			this.lblTransNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblTransNumber.SizeF = new System.Drawing.SizeF(144.7917F, 17.70833F);
			this.lblTransNumber.StylePriority.UseFont = false;
			this.lblTransNumber.StylePriority.UseTextAlignment = false;
			this.lblTransNumber.Text = "Transaction Number:";
			this.lblTransNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel5
			// 
			this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold);
			this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel5.SizeF = new System.Drawing.SizeF(650F, 24.45835F);
			this.xrLabel5.StylePriority.UseFont = false;
			this.xrLabel5.StylePriority.UseTextAlignment = false;
			this.xrLabel5.Text = "Refund Request Form";
			this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// grpftrInsurance
			// 
			this.grpftrInsurance.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.txtInsurance});
			this.grpftrInsurance.HeightF = 40F;
			this.grpftrInsurance.Level = 1;
			this.grpftrInsurance.Name = "grpftrInsurance";
			this.grpftrInsurance.Visible = false;
			// 
			// txtInsurance
			// 
			this.txtInsurance.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.txtInsurance.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 17F);
			this.txtInsurance.Name = "txtInsurance";
			this.txtInsurance.SerializableRtfString = resources.GetString("txtInsurance.SerializableRtfString");
			this.txtInsurance.SizeF = new System.Drawing.SizeF(650F, 23F);
			// 
			// grphdrInsurance
			// 
			this.grphdrInsurance.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblInsRefund});
			this.grphdrInsurance.HeightF = 27.08333F;
			this.grphdrInsurance.Name = "grphdrInsurance";
			this.grphdrInsurance.Visible = false;
			// 
			// lblInsRefund
			// 
			this.lblInsRefund.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
			this.lblInsRefund.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.lblInsRefund.Name = "lblInsRefund";
			this.lblInsRefund.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblInsRefund.SizeF = new System.Drawing.SizeF(126.0417F, 17.70833F);
			this.lblInsRefund.StylePriority.UseFont = false;
			this.lblInsRefund.StylePriority.UseTextAlignment = false;
			this.lblInsRefund.Text = "Insurance Refund";
			this.lblInsRefund.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// grphdrPatient
			// 
			this.grphdrPatient.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPatRefund});
			this.grphdrPatient.HeightF = 25F;
			this.grphdrPatient.Level = 1;
			this.grphdrPatient.Name = "grphdrPatient";
			this.grphdrPatient.Visible = false;
			// 
			// lblPatRefund
			// 
			this.lblPatRefund.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
			this.lblPatRefund.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.lblPatRefund.Name = "lblPatRefund";
			this.lblPatRefund.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPatRefund.SizeF = new System.Drawing.SizeF(126.0417F, 17.70833F);
			this.lblPatRefund.StylePriority.UseFont = false;
			this.lblPatRefund.StylePriority.UseTextAlignment = false;
			this.lblPatRefund.Text = "Patient Refund";
			this.lblPatRefund.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// paramRefundAmount
			// 
			this.paramRefundAmount.Description = "Parameter1";
			this.paramRefundAmount.Name = "paramRefundAmount";
			this.paramRefundAmount.Type = typeof(decimal);
			this.paramRefundAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// rptRefundRequestForm
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.grpftrInsurance,
            this.grphdrInsurance,
            this.grphdrPatient});
			this.Margins = new System.Drawing.Printing.Margins(100, 100, 45, 100);
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramRefundAmount});
			this.Version = "12.1";
			((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInsurance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
