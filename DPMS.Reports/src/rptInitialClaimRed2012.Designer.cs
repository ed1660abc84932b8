namespace DPMS.Reports.Forms.Insurance
{
	partial class rptInitialClaimRed2012
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptInitialClaimRed2012));
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.lblNotes = new DevExpress.XtraReports.UI.XRRichText();
			this.xrRichText3 = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTxInfoProsthesisFirstDate = new DevExpress.XtraReports.UI.XRRichText();
			this.xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTreatingID = new DevExpress.XtraReports.UI.XRRichText();
			this.txtBillingID = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTxInfoAccidentDate = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTxInfoResultOther = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTxInfoResultAuto = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTxInfoResultOffice = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTxInfoProsthesisYes = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTxInfoProsthesisNo = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTxInfoXRays = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTreatingInfo = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTreatingPhone = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTreatingSpecialty = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTreatingLicenseNumber = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTreatingNPI = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTreatingDate = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTreatingName = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTxInfoOrthoYes = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTxInfoOrthoNo = new DevExpress.XtraReports.UI.XRRichText();
			this.txtPlaceOfTx = new DevExpress.XtraReports.UI.XRRichText();
			this.txtBillingPhone = new DevExpress.XtraReports.UI.XRRichText();
			this.txtBillingSSN = new DevExpress.XtraReports.UI.XRRichText();
			this.txtBillingLicenseNumber = new DevExpress.XtraReports.UI.XRRichText();
			this.txtBillingNPI = new DevExpress.XtraReports.UI.XRRichText();
			this.txtBillingInfo = new DevExpress.XtraReports.UI.XRRichText();
			this.txtAuthSubscriberDate = new DevExpress.XtraReports.UI.XRRichText();
			this.txtAuthSubscriber = new DevExpress.XtraReports.UI.XRRichText();
			this.txtAuthPatientDate = new DevExpress.XtraReports.UI.XRRichText();
			this.txtAuthPatient = new DevExpress.XtraReports.UI.XRRichText();
			this.txtTotalFee = new DevExpress.XtraReports.UI.XRLabel();
			this.tblDetails = new DevExpress.XtraReports.UI.XRTable();
			this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
			this.dtlProcDate = new DevExpress.XtraReports.UI.XRTableCell();
			this.dtlArea = new DevExpress.XtraReports.UI.XRTableCell();
			this.dtlToothSystem = new DevExpress.XtraReports.UI.XRTableCell();
			this.dtlToothNumber = new DevExpress.XtraReports.UI.XRTableCell();
			this.dtlToothSurface = new DevExpress.XtraReports.UI.XRTableCell();
			this.dtlProcCode = new DevExpress.XtraReports.UI.XRTableCell();
			this.dtlSpacer = new DevExpress.XtraReports.UI.XRTableCell();
			this.dtlDescription = new DevExpress.XtraReports.UI.XRTableCell();
			this.dtlFee = new DevExpress.XtraReports.UI.XRTableCell();
			this.txtPatInfoGenderF = new DevExpress.XtraReports.UI.XRRichText();
			this.txtPatInfoID = new DevExpress.XtraReports.UI.XRRichText();
			this.txtPatInfoGenderM = new DevExpress.XtraReports.UI.XRRichText();
			this.txtPatInfoBirthDate = new DevExpress.XtraReports.UI.XRRichText();
			this.txtPatInfo = new DevExpress.XtraReports.UI.XRRichText();
			this.txtPatInfoRelationOther = new DevExpress.XtraReports.UI.XRRichText();
			this.txtPatInfoRelationDependent = new DevExpress.XtraReports.UI.XRRichText();
			this.txtPatInfoRelationSpouse = new DevExpress.XtraReports.UI.XRRichText();
			this.txtPatInfoRelationSelf = new DevExpress.XtraReports.UI.XRRichText();
			this.txtSubscriberEmployerName = new DevExpress.XtraReports.UI.XRRichText();
			this.txtSubscriberGroupNumber = new DevExpress.XtraReports.UI.XRRichText();
			this.txtSubscriberID = new DevExpress.XtraReports.UI.XRRichText();
			this.txtSubscriberGenderF = new DevExpress.XtraReports.UI.XRRichText();
			this.txtSubscriberGenderM = new DevExpress.XtraReports.UI.XRRichText();
			this.txtSubscriberBirthDate = new DevExpress.XtraReports.UI.XRRichText();
			this.txtSubscriberInfo = new DevExpress.XtraReports.UI.XRRichText();
			this.txtOtherInfo = new DevExpress.XtraReports.UI.XRRichText();
			this.txtOtherPatRelationshipOther = new DevExpress.XtraReports.UI.XRRichText();
			this.txtOtherPatRelationshipDependent = new DevExpress.XtraReports.UI.XRRichText();
			this.txtOtherPatRelationshipSpouse = new DevExpress.XtraReports.UI.XRRichText();
			this.txtOtherPatRelationshipSelf = new DevExpress.XtraReports.UI.XRRichText();
			this.txtOtherGroupNumber = new DevExpress.XtraReports.UI.XRRichText();
			this.txtOtherSubscriberID = new DevExpress.XtraReports.UI.XRRichText();
			this.txtOtherGenderF = new DevExpress.XtraReports.UI.XRRichText();
			this.txtOtherGenderM = new DevExpress.XtraReports.UI.XRRichText();
			this.txtOtherBirthDate = new DevExpress.XtraReports.UI.XRRichText();
			this.txtOtherSubscriberName = new DevExpress.XtraReports.UI.XRRichText();
			this.txtOtherMedicalCoverage = new DevExpress.XtraReports.UI.XRRichText();
			this.txtOtherDentalCoverage = new DevExpress.XtraReports.UI.XRRichText();
			this.txtInsuranceInfo = new DevExpress.XtraReports.UI.XRRichText();
			this.txtPreAuthNumber = new DevExpress.XtraReports.UI.XRRichText();
			this.txtHeaderRequest = new DevExpress.XtraReports.UI.XRRichText();
			this.txtHeaderStatement = new DevExpress.XtraReports.UI.XRRichText();
			this.pic = new DevExpress.XtraReports.UI.XRPictureBox();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
			this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.formattingRule2 = new DevExpress.XtraReports.UI.FormattingRule();
			this.styleX = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoProsthesisFirstDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreatingID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillingID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoAccidentDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoResultOther)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoResultAuto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoResultOffice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoProsthesisYes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoProsthesisNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoXRays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreatingInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreatingPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreatingSpecialty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreatingLicenseNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreatingNPI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreatingDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreatingName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoOrthoYes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoOrthoNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlaceOfTx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillingPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillingSSN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillingLicenseNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillingNPI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillingInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAuthSubscriberDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAuthSubscriber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAuthPatientDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAuthPatient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfoGenderF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfoID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfoGenderM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfoBirthDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfoRelationOther)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfoRelationDependent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfoRelationSpouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfoRelationSelf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubscriberEmployerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubscriberGroupNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubscriberID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubscriberGenderF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubscriberGenderM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubscriberBirthDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubscriberInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherPatRelationshipOther)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherPatRelationshipDependent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherPatRelationshipSpouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherPatRelationshipSelf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherGroupNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherSubscriberID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherGenderF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherGenderM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherBirthDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherSubscriberName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherMedicalCoverage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherDentalCoverage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInsuranceInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreAuthNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeaderRequest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeaderStatement)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.lblNotes,
			this.xrRichText3,
			this.txtTxInfoProsthesisFirstDate,
			this.xrRichText1,
			this.txtTreatingID,
			this.txtBillingID,
			this.txtTxInfoAccidentDate,
			this.txtTxInfoResultOther,
			this.txtTxInfoResultAuto,
			this.txtTxInfoResultOffice,
			this.txtTxInfoProsthesisYes,
			this.txtTxInfoProsthesisNo,
			this.txtTxInfoXRays,
			this.txtTreatingInfo,
			this.txtTreatingPhone,
			this.txtTreatingSpecialty,
			this.txtTreatingLicenseNumber,
			this.txtTreatingNPI,
			this.txtTreatingDate,
			this.txtTreatingName,
			this.txtTxInfoOrthoYes,
			this.txtTxInfoOrthoNo,
			this.txtPlaceOfTx,
			this.txtBillingPhone,
			this.txtBillingSSN,
			this.txtBillingLicenseNumber,
			this.txtBillingNPI,
			this.txtBillingInfo,
			this.txtAuthSubscriberDate,
			this.txtAuthSubscriber,
			this.txtAuthPatientDate,
			this.txtAuthPatient,
			this.txtTotalFee,
			this.tblDetails,
			this.txtPatInfoGenderF,
			this.txtPatInfoID,
			this.txtPatInfoGenderM,
			this.txtPatInfoBirthDate,
			this.txtPatInfo,
			this.txtPatInfoRelationOther,
			this.txtPatInfoRelationDependent,
			this.txtPatInfoRelationSpouse,
			this.txtPatInfoRelationSelf,
			this.txtSubscriberEmployerName,
			this.txtSubscriberGroupNumber,
			this.txtSubscriberID,
			this.txtSubscriberGenderF,
			this.txtSubscriberGenderM,
			this.txtSubscriberBirthDate,
			this.txtSubscriberInfo,
			this.txtOtherInfo,
			this.txtOtherPatRelationshipOther,
			this.txtOtherPatRelationshipDependent,
			this.txtOtherPatRelationshipSpouse,
			this.txtOtherPatRelationshipSelf,
			this.txtOtherGroupNumber,
			this.txtOtherSubscriberID,
			this.txtOtherGenderF,
			this.txtOtherGenderM,
			this.txtOtherBirthDate,
			this.txtOtherSubscriberName,
			this.txtOtherMedicalCoverage,
			this.txtOtherDentalCoverage,
			this.txtInsuranceInfo,
			this.txtPreAuthNumber,
			this.txtHeaderRequest,
			this.txtHeaderStatement,
			this.pic});
			this.Detail.HeightF = 1081.25F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// lblNotes
			// 
			this.lblNotes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.lblNotes.CanGrow = false;
			this.lblNotes.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.lblNotes.LocationFloat = new DevExpress.Utils.PointFloat(81.2962F, 688.7136F);
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.SerializableRtfString = resources.GetString("lblNotes.SerializableRtfString");
			this.lblNotes.SizeF = new System.Drawing.SizeF(719.4609F, 23.99493F);
			this.lblNotes.StylePriority.UseFont = false;
			// 
			// xrRichText3
			// 
			this.xrRichText3.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.xrRichText3.CanGrow = false;
			this.xrRichText3.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.xrRichText3.LocationFloat = new DevExpress.Utils.PointFloat(423.4678F, 815.625F);
			this.xrRichText3.Name = "xrRichText3";
			this.xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
			this.xrRichText3.SizeF = new System.Drawing.SizeF(85.492F, 15.85315F);
			this.xrRichText3.StylePriority.UseFont = false;
			// 
			// txtTxInfoProsthesisFirstDate
			// 
			this.txtTxInfoProsthesisFirstDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTxInfoProsthesisFirstDate.CanGrow = false;
			this.txtTxInfoProsthesisFirstDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTxInfoProsthesisFirstDate.LocationFloat = new DevExpress.Utils.PointFloat(644.7599F, 814.7842F);
			this.txtTxInfoProsthesisFirstDate.Name = "txtTxInfoProsthesisFirstDate";
			this.txtTxInfoProsthesisFirstDate.SerializableRtfString = resources.GetString("txtTxInfoProsthesisFirstDate.SerializableRtfString");
			this.txtTxInfoProsthesisFirstDate.SizeF = new System.Drawing.SizeF(151.9972F, 15.85321F);
			this.txtTxInfoProsthesisFirstDate.StylePriority.UseFont = false;
			// 
			// xrRichText1
			// 
			this.xrRichText1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.xrRichText1.CanGrow = false;
			this.xrRichText1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(644.7599F, 782.4923F);
			this.xrRichText1.Name = "xrRichText1";
			this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
			this.xrRichText1.SizeF = new System.Drawing.SizeF(151.9972F, 15.85315F);
			this.xrRichText1.StylePriority.UseFont = false;
			// 
			// txtTreatingID
			// 
			this.txtTreatingID.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTreatingID.CanGrow = false;
			this.txtTreatingID.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTreatingID.LocationFloat = new DevExpress.Utils.PointFloat(662.5F, 1026.145F);
			this.txtTreatingID.Name = "txtTreatingID";
			this.txtTreatingID.SerializableRtfString = resources.GetString("txtTreatingID.SerializableRtfString");
			this.txtTreatingID.SizeF = new System.Drawing.SizeF(134.2573F, 15.85315F);
			this.txtTreatingID.StylePriority.UseFont = false;
			// 
			// txtBillingID
			// 
			this.txtBillingID.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtBillingID.CanGrow = false;
			this.txtBillingID.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtBillingID.LocationFloat = new DevExpress.Utils.PointFloat(305.3118F, 1026.145F);
			this.txtBillingID.Name = "txtBillingID";
			this.txtBillingID.SerializableRtfString = resources.GetString("txtBillingID.SerializableRtfString");
			this.txtBillingID.SizeF = new System.Drawing.SizeF(100.6795F, 15.85315F);
			this.txtBillingID.StylePriority.UseFont = false;
			// 
			// txtTxInfoAccidentDate
			// 
			this.txtTxInfoAccidentDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTxInfoAccidentDate.CanGrow = false;
			this.txtTxInfoAccidentDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTxInfoAccidentDate.LocationFloat = new DevExpress.Utils.PointFloat(553.6128F, 867.0123F);
			this.txtTxInfoAccidentDate.Name = "txtTxInfoAccidentDate";
			this.txtTxInfoAccidentDate.SerializableRtfString = resources.GetString("txtTxInfoAccidentDate.SerializableRtfString");
			this.txtTxInfoAccidentDate.SizeF = new System.Drawing.SizeF(123.3873F, 15.85315F);
			this.txtTxInfoAccidentDate.StylePriority.UseFont = false;
			// 
			// txtTxInfoResultOther
			// 
			this.txtTxInfoResultOther.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTxInfoResultOther.BorderWidth = 0F;
			this.txtTxInfoResultOther.CanGrow = false;
			this.txtTxInfoResultOther.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTxInfoResultOther.LocationFloat = new DevExpress.Utils.PointFloat(677.4536F, 852F);
			this.txtTxInfoResultOther.Name = "txtTxInfoResultOther";
			this.txtTxInfoResultOther.SerializableRtfString = resources.GetString("txtTxInfoResultOther.SerializableRtfString");
			this.txtTxInfoResultOther.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtTxInfoResultOther.StylePriority.UseBorderWidth = false;
			this.txtTxInfoResultOther.StylePriority.UseFont = false;
			this.txtTxInfoResultOther.Visible = false;
			// 
			// txtTxInfoResultAuto
			// 
			this.txtTxInfoResultAuto.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTxInfoResultAuto.BorderWidth = 0F;
			this.txtTxInfoResultAuto.CanGrow = false;
			this.txtTxInfoResultAuto.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTxInfoResultAuto.LocationFloat = new DevExpress.Utils.PointFloat(580.4537F, 852F);
			this.txtTxInfoResultAuto.Name = "txtTxInfoResultAuto";
			this.txtTxInfoResultAuto.SerializableRtfString = resources.GetString("txtTxInfoResultAuto.SerializableRtfString");
			this.txtTxInfoResultAuto.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtTxInfoResultAuto.StylePriority.UseBorderWidth = false;
			this.txtTxInfoResultAuto.StylePriority.UseFont = false;
			this.txtTxInfoResultAuto.Visible = false;
			// 
			// txtTxInfoResultOffice
			// 
			this.txtTxInfoResultOffice.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTxInfoResultOffice.BorderWidth = 0F;
			this.txtTxInfoResultOffice.CanGrow = false;
			this.txtTxInfoResultOffice.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTxInfoResultOffice.LocationFloat = new DevExpress.Utils.PointFloat(436.7436F, 852F);
			this.txtTxInfoResultOffice.Name = "txtTxInfoResultOffice";
			this.txtTxInfoResultOffice.SerializableRtfString = resources.GetString("txtTxInfoResultOffice.SerializableRtfString");
			this.txtTxInfoResultOffice.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtTxInfoResultOffice.StylePriority.UseBorderWidth = false;
			this.txtTxInfoResultOffice.StylePriority.UseFont = false;
			this.txtTxInfoResultOffice.Visible = false;
			// 
			// txtTxInfoProsthesisYes
			// 
			this.txtTxInfoProsthesisYes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTxInfoProsthesisYes.BorderWidth = 0F;
			this.txtTxInfoProsthesisYes.CanGrow = false;
			this.txtTxInfoProsthesisYes.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTxInfoProsthesisYes.LocationFloat = new DevExpress.Utils.PointFloat(552.4536F, 820.8333F);
			this.txtTxInfoProsthesisYes.Name = "txtTxInfoProsthesisYes";
			this.txtTxInfoProsthesisYes.SerializableRtfString = resources.GetString("txtTxInfoProsthesisYes.SerializableRtfString");
			this.txtTxInfoProsthesisYes.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtTxInfoProsthesisYes.StylePriority.UseBorderWidth = false;
			this.txtTxInfoProsthesisYes.StylePriority.UseFont = false;
			this.txtTxInfoProsthesisYes.Visible = false;
			// 
			// txtTxInfoProsthesisNo
			// 
			this.txtTxInfoProsthesisNo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTxInfoProsthesisNo.BorderWidth = 0F;
			this.txtTxInfoProsthesisNo.CanGrow = false;
			this.txtTxInfoProsthesisNo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTxInfoProsthesisNo.LocationFloat = new DevExpress.Utils.PointFloat(524.3703F, 820.8333F);
			this.txtTxInfoProsthesisNo.Name = "txtTxInfoProsthesisNo";
			this.txtTxInfoProsthesisNo.SerializableRtfString = resources.GetString("txtTxInfoProsthesisNo.SerializableRtfString");
			this.txtTxInfoProsthesisNo.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtTxInfoProsthesisNo.StylePriority.UseBorderWidth = false;
			this.txtTxInfoProsthesisNo.StylePriority.UseFont = false;
			this.txtTxInfoProsthesisNo.Visible = false;
			// 
			// txtTxInfoXRays
			// 
			this.txtTxInfoXRays.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTxInfoXRays.CanGrow = false;
			this.txtTxInfoXRays.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTxInfoXRays.LocationFloat = new DevExpress.Utils.PointFloat(705.1402F, 755.1666F);
			this.txtTxInfoXRays.Name = "txtTxInfoXRays";
			this.txtTxInfoXRays.SerializableRtfString = resources.GetString("txtTxInfoXRays.SerializableRtfString");
			this.txtTxInfoXRays.SizeF = new System.Drawing.SizeF(13.617F, 9.88739F);
			this.txtTxInfoXRays.StylePriority.UseFont = false;
			// 
			// txtTreatingInfo
			// 
			this.txtTreatingInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTreatingInfo.CanGrow = false;
			this.txtTreatingInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTreatingInfo.LocationFloat = new DevExpress.Utils.PointFloat(420.9724F, 995.123F);
			this.txtTreatingInfo.Name = "txtTreatingInfo";
			this.txtTreatingInfo.SerializableRtfString = resources.GetString("txtTreatingInfo.SerializableRtfString");
			this.txtTreatingInfo.SizeF = new System.Drawing.SizeF(375.7847F, 31.02173F);
			this.txtTreatingInfo.StylePriority.UseFont = false;
			// 
			// txtTreatingPhone
			// 
			this.txtTreatingPhone.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTreatingPhone.BackColor = System.Drawing.Color.White;
			this.txtTreatingPhone.CanGrow = false;
			this.txtTreatingPhone.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTreatingPhone.LocationFloat = new DevExpress.Utils.PointFloat(470F, 1028F);
			this.txtTreatingPhone.Name = "txtTreatingPhone";
			this.txtTreatingPhone.SerializableRtfString = resources.GetString("txtTreatingPhone.SerializableRtfString");
			this.txtTreatingPhone.SizeF = new System.Drawing.SizeF(120F, 13F);
			this.txtTreatingPhone.StylePriority.UseBackColor = false;
			this.txtTreatingPhone.StylePriority.UseFont = false;
			// 
			// txtTreatingSpecialty
			// 
			this.txtTreatingSpecialty.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTreatingSpecialty.CanGrow = false;
			this.txtTreatingSpecialty.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTreatingSpecialty.LocationFloat = new DevExpress.Utils.PointFloat(680.0333F, 979.2699F);
			this.txtTreatingSpecialty.Name = "txtTreatingSpecialty";
			this.txtTreatingSpecialty.SerializableRtfString = resources.GetString("txtTreatingSpecialty.SerializableRtfString");
			this.txtTreatingSpecialty.SizeF = new System.Drawing.SizeF(116.7238F, 15.85315F);
			this.txtTreatingSpecialty.StylePriority.UseFont = false;
			// 
			// txtTreatingLicenseNumber
			// 
			this.txtTreatingLicenseNumber.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTreatingLicenseNumber.CanGrow = false;
			this.txtTreatingLicenseNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTreatingLicenseNumber.LocationFloat = new DevExpress.Utils.PointFloat(680.0333F, 963.4167F);
			this.txtTreatingLicenseNumber.Name = "txtTreatingLicenseNumber";
			this.txtTreatingLicenseNumber.SerializableRtfString = resources.GetString("txtTreatingLicenseNumber.SerializableRtfString");
			this.txtTreatingLicenseNumber.SizeF = new System.Drawing.SizeF(116.7238F, 15.85315F);
			this.txtTreatingLicenseNumber.StylePriority.UseFont = false;
			// 
			// txtTreatingNPI
			// 
			this.txtTreatingNPI.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTreatingNPI.CanGrow = false;
			this.txtTreatingNPI.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTreatingNPI.LocationFloat = new DevExpress.Utils.PointFloat(451.0417F, 963.4167F);
			this.txtTreatingNPI.Name = "txtTreatingNPI";
			this.txtTreatingNPI.SerializableRtfString = resources.GetString("txtTreatingNPI.SerializableRtfString");
			this.txtTreatingNPI.SizeF = new System.Drawing.SizeF(144.7848F, 15.85315F);
			this.txtTreatingNPI.StylePriority.UseFont = false;
			// 
			// txtTreatingDate
			// 
			this.txtTreatingDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTreatingDate.CanGrow = false;
			this.txtTreatingDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTreatingDate.LocationFloat = new DevExpress.Utils.PointFloat(680.0333F, 933.2082F);
			this.txtTreatingDate.Name = "txtTreatingDate";
			this.txtTreatingDate.SerializableRtfString = resources.GetString("txtTreatingDate.SerializableRtfString");
			this.txtTreatingDate.SizeF = new System.Drawing.SizeF(67.78366F, 15.85315F);
			this.txtTreatingDate.StylePriority.UseFont = false;
			// 
			// txtTreatingName
			// 
			this.txtTreatingName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTreatingName.CanGrow = false;
			this.txtTreatingName.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTreatingName.LocationFloat = new DevExpress.Utils.PointFloat(431.0816F, 933.2083F);
			this.txtTreatingName.Name = "txtTreatingName";
			this.txtTreatingName.SerializableRtfString = resources.GetString("txtTreatingName.SerializableRtfString");
			this.txtTreatingName.SizeF = new System.Drawing.SizeF(248.9515F, 15.85315F);
			this.txtTreatingName.StylePriority.UseFont = false;
			// 
			// txtTxInfoOrthoYes
			// 
			this.txtTxInfoOrthoYes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTxInfoOrthoYes.BorderWidth = 0F;
			this.txtTxInfoOrthoYes.CanGrow = false;
			this.txtTxInfoOrthoYes.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTxInfoOrthoYes.LocationFloat = new DevExpress.Utils.PointFloat(523.3703F, 786.5416F);
			this.txtTxInfoOrthoYes.Name = "txtTxInfoOrthoYes";
			this.txtTxInfoOrthoYes.SerializableRtfString = resources.GetString("txtTxInfoOrthoYes.SerializableRtfString");
			this.txtTxInfoOrthoYes.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtTxInfoOrthoYes.StylePriority.UseBorderWidth = false;
			this.txtTxInfoOrthoYes.StylePriority.UseFont = false;
			this.txtTxInfoOrthoYes.Visible = false;
			// 
			// txtTxInfoOrthoNo
			// 
			this.txtTxInfoOrthoNo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtTxInfoOrthoNo.BorderWidth = 0F;
			this.txtTxInfoOrthoNo.CanGrow = false;
			this.txtTxInfoOrthoNo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTxInfoOrthoNo.LocationFloat = new DevExpress.Utils.PointFloat(436.7436F, 786.5417F);
			this.txtTxInfoOrthoNo.Name = "txtTxInfoOrthoNo";
			this.txtTxInfoOrthoNo.SerializableRtfString = resources.GetString("txtTxInfoOrthoNo.SerializableRtfString");
			this.txtTxInfoOrthoNo.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtTxInfoOrthoNo.StylePriority.UseBorderWidth = false;
			this.txtTxInfoOrthoNo.StylePriority.UseFont = false;
			this.txtTxInfoOrthoNo.Visible = false;
			// 
			// txtPlaceOfTx
			// 
			this.txtPlaceOfTx.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtPlaceOfTx.BorderWidth = 0F;
			this.txtPlaceOfTx.CanGrow = false;
			this.txtPlaceOfTx.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPlaceOfTx.LocationFloat = new DevExpress.Utils.PointFloat(498.9599F, 739.5833F);
			this.txtPlaceOfTx.Name = "txtPlaceOfTx";
			this.txtPlaceOfTx.SerializableRtfString = resources.GetString("txtPlaceOfTx.SerializableRtfString");
			this.txtPlaceOfTx.SizeF = new System.Drawing.SizeF(22.49997F, 10F);
			this.txtPlaceOfTx.StylePriority.UseBorderWidth = false;
			this.txtPlaceOfTx.StylePriority.UseFont = false;
			// 
			// txtBillingPhone
			// 
			this.txtBillingPhone.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtBillingPhone.BackColor = System.Drawing.Color.White;
			this.txtBillingPhone.CanGrow = false;
			this.txtBillingPhone.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtBillingPhone.LocationFloat = new DevExpress.Utils.PointFloat(85F, 1028F);
			this.txtBillingPhone.Name = "txtBillingPhone";
			this.txtBillingPhone.SerializableRtfString = resources.GetString("txtBillingPhone.SerializableRtfString");
			this.txtBillingPhone.SizeF = new System.Drawing.SizeF(125F, 13F);
			this.txtBillingPhone.StylePriority.UseBackColor = false;
			this.txtBillingPhone.StylePriority.UseFont = false;
			// 
			// txtBillingSSN
			// 
			this.txtBillingSSN.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtBillingSSN.CanGrow = false;
			this.txtBillingSSN.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtBillingSSN.LocationFloat = new DevExpress.Utils.PointFloat(281.4199F, 1007.292F);
			this.txtBillingSSN.Name = "txtBillingSSN";
			this.txtBillingSSN.SerializableRtfString = resources.GetString("txtBillingSSN.SerializableRtfString");
			this.txtBillingSSN.SizeF = new System.Drawing.SizeF(124.5716F, 15.85315F);
			this.txtBillingSSN.StylePriority.UseFont = false;
			// 
			// txtBillingLicenseNumber
			// 
			this.txtBillingLicenseNumber.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtBillingLicenseNumber.CanGrow = false;
			this.txtBillingLicenseNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtBillingLicenseNumber.LocationFloat = new DevExpress.Utils.PointFloat(157.0399F, 1007.292F);
			this.txtBillingLicenseNumber.Name = "txtBillingLicenseNumber";
			this.txtBillingLicenseNumber.SerializableRtfString = resources.GetString("txtBillingLicenseNumber.SerializableRtfString");
			this.txtBillingLicenseNumber.SizeF = new System.Drawing.SizeF(113.5349F, 15.85315F);
			this.txtBillingLicenseNumber.StylePriority.UseFont = false;
			// 
			// txtBillingNPI
			// 
			this.txtBillingNPI.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtBillingNPI.CanGrow = false;
			this.txtBillingNPI.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtBillingNPI.LocationFloat = new DevExpress.Utils.PointFloat(32.10497F, 1007.292F);
			this.txtBillingNPI.Name = "txtBillingNPI";
			this.txtBillingNPI.SerializableRtfString = resources.GetString("txtBillingNPI.SerializableRtfString");
			this.txtBillingNPI.SizeF = new System.Drawing.SizeF(109.2586F, 15.85315F);
			this.txtBillingNPI.StylePriority.UseFont = false;
			// 
			// txtBillingInfo
			// 
			this.txtBillingInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtBillingInfo.CanGrow = false;
			this.txtBillingInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtBillingInfo.LocationFloat = new DevExpress.Utils.PointFloat(32.10487F, 930.2083F);
			this.txtBillingInfo.Name = "txtBillingInfo";
			this.txtBillingInfo.SerializableRtfString = resources.GetString("txtBillingInfo.SerializableRtfString");
			this.txtBillingInfo.SizeF = new System.Drawing.SizeF(373.8865F, 60.64484F);
			this.txtBillingInfo.StylePriority.UseFont = false;
			// 
			// txtAuthSubscriberDate
			// 
			this.txtAuthSubscriberDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtAuthSubscriberDate.CanGrow = false;
			this.txtAuthSubscriberDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtAuthSubscriberDate.LocationFloat = new DevExpress.Utils.PointFloat(289.3516F, 853.3651F);
			this.txtAuthSubscriberDate.Name = "txtAuthSubscriberDate";
			this.txtAuthSubscriberDate.SerializableRtfString = resources.GetString("txtAuthSubscriberDate.SerializableRtfString");
			this.txtAuthSubscriberDate.SizeF = new System.Drawing.SizeF(67.78366F, 15.85315F);
			this.txtAuthSubscriberDate.StylePriority.UseFont = false;
			// 
			// txtAuthSubscriber
			// 
			this.txtAuthSubscriber.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtAuthSubscriber.CanGrow = false;
			this.txtAuthSubscriber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtAuthSubscriber.LocationFloat = new DevExpress.Utils.PointFloat(40.4F, 853.3651F);
			this.txtAuthSubscriber.Name = "txtAuthSubscriber";
			this.txtAuthSubscriber.SerializableRtfString = resources.GetString("txtAuthSubscriber.SerializableRtfString");
			this.txtAuthSubscriber.SizeF = new System.Drawing.SizeF(248.9515F, 15.85315F);
			this.txtAuthSubscriber.StylePriority.UseFont = false;
			// 
			// txtAuthPatientDate
			// 
			this.txtAuthPatientDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtAuthPatientDate.CanGrow = false;
			this.txtAuthPatientDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtAuthPatientDate.LocationFloat = new DevExpress.Utils.PointFloat(289.3515F, 787.3333F);
			this.txtAuthPatientDate.Name = "txtAuthPatientDate";
			this.txtAuthPatientDate.SerializableRtfString = resources.GetString("txtAuthPatientDate.SerializableRtfString");
			this.txtAuthPatientDate.SizeF = new System.Drawing.SizeF(67.78366F, 15.85315F);
			this.txtAuthPatientDate.StylePriority.UseFont = false;
			// 
			// txtAuthPatient
			// 
			this.txtAuthPatient.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtAuthPatient.CanGrow = false;
			this.txtAuthPatient.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtAuthPatient.LocationFloat = new DevExpress.Utils.PointFloat(40.4F, 787.3333F);
			this.txtAuthPatient.Name = "txtAuthPatient";
			this.txtAuthPatient.SerializableRtfString = resources.GetString("txtAuthPatient.SerializableRtfString");
			this.txtAuthPatient.SizeF = new System.Drawing.SizeF(248.9515F, 15.85315F);
			this.txtAuthPatient.StylePriority.UseFont = false;
			// 
			// txtTotalFee
			// 
			this.txtTotalFee.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTotalFee.LocationFloat = new DevExpress.Utils.PointFloat(731.3619F, 672.7448F);
			this.txtTotalFee.Name = "txtTotalFee";
			this.txtTotalFee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.txtTotalFee.SizeF = new System.Drawing.SizeF(67.89063F, 15.96875F);
			this.txtTotalFee.StylePriority.UseFont = false;
			this.txtTotalFee.StylePriority.UseTextAlignment = false;
			this.txtTotalFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tblDetails
			// 
			this.tblDetails.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.tblDetails.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
			this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(40.4F, 479.2084F);
			this.tblDetails.Name = "tblDetails";
			this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.rowDetail});
			this.tblDetails.SizeF = new System.Drawing.SizeF(760.796F, 16.75003F);
			this.tblDetails.StylePriority.UseFont = false;
			// 
			// rowDetail
			// 
			this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.dtlProcDate,
			this.dtlArea,
			this.dtlToothSystem,
			this.dtlToothNumber,
			this.dtlToothSurface,
			this.dtlProcCode,
			this.dtlSpacer,
			this.dtlDescription,
			this.dtlFee});
			this.rowDetail.Name = "rowDetail";
			this.rowDetail.StylePriority.UseTextAlignment = false;
			this.rowDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
			this.rowDetail.Weight = 1D;
			// 
			// dtlProcDate
			// 
			this.dtlProcDate.CanGrow = false;
			this.dtlProcDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.dtlProcDate.Name = "dtlProcDate";
			this.dtlProcDate.StylePriority.UseFont = false;
			this.dtlProcDate.StylePriority.UseTextAlignment = false;
			this.dtlProcDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.dtlProcDate.Weight = 1.3892605378531437D;
			// 
			// dtlArea
			// 
			this.dtlArea.CanGrow = false;
			this.dtlArea.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.dtlArea.Name = "dtlArea";
			this.dtlArea.StylePriority.UseFont = false;
			this.dtlArea.Weight = 0.37130751606883206D;
			// 
			// dtlToothSystem
			// 
			this.dtlToothSystem.CanGrow = false;
			this.dtlToothSystem.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.dtlToothSystem.Name = "dtlToothSystem";
			this.dtlToothSystem.StylePriority.UseFont = false;
			this.dtlToothSystem.Weight = 0.40891418597899776D;
			// 
			// dtlToothNumber
			// 
			this.dtlToothNumber.CanGrow = false;
			this.dtlToothNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.dtlToothNumber.Name = "dtlToothNumber";
			this.dtlToothNumber.StylePriority.UseFont = false;
			this.dtlToothNumber.Weight = 1.6613454754270505D;
			// 
			// dtlToothSurface
			// 
			this.dtlToothSurface.CanGrow = false;
			this.dtlToothSurface.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.dtlToothSurface.Name = "dtlToothSurface";
			this.dtlToothSurface.StylePriority.UseFont = false;
			this.dtlToothSurface.Weight = 0.7532216008983688D;
			// 
			// dtlProcCode
			// 
			this.dtlProcCode.CanGrow = false;
			this.dtlProcCode.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.dtlProcCode.Name = "dtlProcCode";
			this.dtlProcCode.StylePriority.UseFont = false;
			this.dtlProcCode.StylePriority.UseTextAlignment = false;
			this.dtlProcCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.dtlProcCode.Weight = 0.8472695240431569D;
			// 
			// dtlSpacer
			// 
			this.dtlSpacer.CanGrow = false;
			this.dtlSpacer.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.dtlSpacer.Name = "dtlSpacer";
			this.dtlSpacer.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.dtlSpacer.StylePriority.UseFont = false;
			this.dtlSpacer.StylePriority.UsePadding = false;
			this.dtlSpacer.StylePriority.UseTextAlignment = false;
			this.dtlSpacer.Weight = 1.0826749959783617D;
			// 
			// dtlDescription
			// 
			this.dtlDescription.CanGrow = false;
			this.dtlDescription.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.dtlDescription.Name = "dtlDescription";
			this.dtlDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.dtlDescription.StylePriority.UseFont = false;
			this.dtlDescription.StylePriority.UsePadding = false;
			this.dtlDescription.StylePriority.UseTextAlignment = false;
			this.dtlDescription.Weight = 3.08956452336013D;
			// 
			// dtlFee
			// 
			this.dtlFee.CanGrow = false;
			this.dtlFee.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.dtlFee.Name = "dtlFee";
			this.dtlFee.StylePriority.UseFont = false;
			this.dtlFee.Weight = 0.9731507914523775D;
			// 
			// txtPatInfoGenderF
			// 
			this.txtPatInfoGenderF.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtPatInfoGenderF.BorderWidth = 0F;
			this.txtPatInfoGenderF.CanGrow = false;
			this.txtPatInfoGenderF.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPatInfoGenderF.LocationFloat = new DevExpress.Utils.PointFloat(600.9537F, 416.6738F);
			this.txtPatInfoGenderF.Name = "txtPatInfoGenderF";
			this.txtPatInfoGenderF.SerializableRtfString = resources.GetString("txtPatInfoGenderF.SerializableRtfString");
			this.txtPatInfoGenderF.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtPatInfoGenderF.StylePriority.UseBorderWidth = false;
			this.txtPatInfoGenderF.StylePriority.UseFont = false;
			this.txtPatInfoGenderF.Visible = false;
			// 
			// txtPatInfoID
			// 
			this.txtPatInfoID.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtPatInfoID.CanGrow = false;
			this.txtPatInfoID.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPatInfoID.LocationFloat = new DevExpress.Utils.PointFloat(628.9119F, 415.1689F);
			this.txtPatInfoID.Name = "txtPatInfoID";
			this.txtPatInfoID.SerializableRtfString = resources.GetString("txtPatInfoID.SerializableRtfString");
			this.txtPatInfoID.SizeF = new System.Drawing.SizeF(170.3407F, 16.51724F);
			this.txtPatInfoID.StylePriority.UseFont = false;
			// 
			// txtPatInfoGenderM
			// 
			this.txtPatInfoGenderM.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtPatInfoGenderM.BorderWidth = 0F;
			this.txtPatInfoGenderM.CanGrow = false;
			this.txtPatInfoGenderM.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPatInfoGenderM.LocationFloat = new DevExpress.Utils.PointFloat(572.4536F, 416.6738F);
			this.txtPatInfoGenderM.Name = "txtPatInfoGenderM";
			this.txtPatInfoGenderM.SerializableRtfString = resources.GetString("txtPatInfoGenderM.SerializableRtfString");
			this.txtPatInfoGenderM.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtPatInfoGenderM.StylePriority.UseBorderWidth = false;
			this.txtPatInfoGenderM.StylePriority.UseFont = false;
			this.txtPatInfoGenderM.Visible = false;
			// 
			// txtPatInfoBirthDate
			// 
			this.txtPatInfoBirthDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtPatInfoBirthDate.CanGrow = false;
			this.txtPatInfoBirthDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPatInfoBirthDate.LocationFloat = new DevExpress.Utils.PointFloat(423.4677F, 415.1689F);
			this.txtPatInfoBirthDate.Name = "txtPatInfoBirthDate";
			this.txtPatInfoBirthDate.SerializableRtfString = resources.GetString("txtPatInfoBirthDate.SerializableRtfString");
			this.txtPatInfoBirthDate.SizeF = new System.Drawing.SizeF(118.9496F, 16.51724F);
			this.txtPatInfoBirthDate.StylePriority.UseFont = false;
			// 
			// txtPatInfo
			// 
			this.txtPatInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtPatInfo.CanGrow = false;
			this.txtPatInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPatInfo.LocationFloat = new DevExpress.Utils.PointFloat(423.4677F, 333.3333F);
			this.txtPatInfo.Name = "txtPatInfo";
			this.txtPatInfo.SerializableRtfString = resources.GetString("txtPatInfo.SerializableRtfString");
			this.txtPatInfo.SizeF = new System.Drawing.SizeF(375.7848F, 64.61995F);
			this.txtPatInfo.StylePriority.UseFont = false;
			// 
			// txtPatInfoRelationOther
			// 
			this.txtPatInfoRelationOther.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtPatInfoRelationOther.BorderWidth = 0F;
			this.txtPatInfoRelationOther.CanGrow = false;
			this.txtPatInfoRelationOther.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPatInfoRelationOther.LocationFloat = new DevExpress.Utils.PointFloat(628.9119F, 307.5417F);
			this.txtPatInfoRelationOther.Name = "txtPatInfoRelationOther";
			this.txtPatInfoRelationOther.SerializableRtfString = resources.GetString("txtPatInfoRelationOther.SerializableRtfString");
			this.txtPatInfoRelationOther.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtPatInfoRelationOther.StylePriority.UseBorderWidth = false;
			this.txtPatInfoRelationOther.StylePriority.UseFont = false;
			this.txtPatInfoRelationOther.Visible = false;
			// 
			// txtPatInfoRelationDependent
			// 
			this.txtPatInfoRelationDependent.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtPatInfoRelationDependent.BorderWidth = 0F;
			this.txtPatInfoRelationDependent.CanGrow = false;
			this.txtPatInfoRelationDependent.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPatInfoRelationDependent.LocationFloat = new DevExpress.Utils.PointFloat(542.412F, 307.5417F);
			this.txtPatInfoRelationDependent.Name = "txtPatInfoRelationDependent";
			this.txtPatInfoRelationDependent.SerializableRtfString = resources.GetString("txtPatInfoRelationDependent.SerializableRtfString");
			this.txtPatInfoRelationDependent.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtPatInfoRelationDependent.StylePriority.UseBorderWidth = false;
			this.txtPatInfoRelationDependent.StylePriority.UseFont = false;
			this.txtPatInfoRelationDependent.Visible = false;
			// 
			// txtPatInfoRelationSpouse
			// 
			this.txtPatInfoRelationSpouse.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtPatInfoRelationSpouse.BorderWidth = 0F;
			this.txtPatInfoRelationSpouse.CanGrow = false;
			this.txtPatInfoRelationSpouse.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPatInfoRelationSpouse.LocationFloat = new DevExpress.Utils.PointFloat(484.3737F, 307.5417F);
			this.txtPatInfoRelationSpouse.Name = "txtPatInfoRelationSpouse";
			this.txtPatInfoRelationSpouse.SerializableRtfString = resources.GetString("txtPatInfoRelationSpouse.SerializableRtfString");
			this.txtPatInfoRelationSpouse.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtPatInfoRelationSpouse.StylePriority.UseBorderWidth = false;
			this.txtPatInfoRelationSpouse.StylePriority.UseFont = false;
			this.txtPatInfoRelationSpouse.Visible = false;
			// 
			// txtPatInfoRelationSelf
			// 
			this.txtPatInfoRelationSelf.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtPatInfoRelationSelf.BorderWidth = 0F;
			this.txtPatInfoRelationSelf.CanGrow = false;
			this.txtPatInfoRelationSelf.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPatInfoRelationSelf.LocationFloat = new DevExpress.Utils.PointFloat(437.7436F, 307.5417F);
			this.txtPatInfoRelationSelf.Name = "txtPatInfoRelationSelf";
			this.txtPatInfoRelationSelf.SerializableRtfString = resources.GetString("txtPatInfoRelationSelf.SerializableRtfString");
			this.txtPatInfoRelationSelf.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtPatInfoRelationSelf.StylePriority.UseBorderWidth = false;
			this.txtPatInfoRelationSelf.StylePriority.UseFont = false;
			this.txtPatInfoRelationSelf.Visible = false;
			// 
			// txtSubscriberEmployerName
			// 
			this.txtSubscriberEmployerName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtSubscriberEmployerName.CanGrow = false;
			this.txtSubscriberEmployerName.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtSubscriberEmployerName.LocationFloat = new DevExpress.Utils.PointFloat(553.6127F, 254.0417F);
			this.txtSubscriberEmployerName.Name = "txtSubscriberEmployerName";
			this.txtSubscriberEmployerName.SerializableRtfString = resources.GetString("txtSubscriberEmployerName.SerializableRtfString");
			this.txtSubscriberEmployerName.SizeF = new System.Drawing.SizeF(245.6399F, 16.51724F);
			this.txtSubscriberEmployerName.StylePriority.UseFont = false;
			// 
			// txtSubscriberGroupNumber
			// 
			this.txtSubscriberGroupNumber.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtSubscriberGroupNumber.CanGrow = false;
			this.txtSubscriberGroupNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtSubscriberGroupNumber.LocationFloat = new DevExpress.Utils.PointFloat(423.4677F, 254.0417F);
			this.txtSubscriberGroupNumber.Name = "txtSubscriberGroupNumber";
			this.txtSubscriberGroupNumber.SerializableRtfString = resources.GetString("txtSubscriberGroupNumber.SerializableRtfString");
			this.txtSubscriberGroupNumber.SizeF = new System.Drawing.SizeF(118.9496F, 16.51727F);
			this.txtSubscriberGroupNumber.StylePriority.UseFont = false;
			// 
			// txtSubscriberID
			// 
			this.txtSubscriberID.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtSubscriberID.CanGrow = false;
			this.txtSubscriberID.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtSubscriberID.LocationFloat = new DevExpress.Utils.PointFloat(633F, 219.2376F);
			this.txtSubscriberID.Name = "txtSubscriberID";
			this.txtSubscriberID.SerializableRtfString = resources.GetString("txtSubscriberID.SerializableRtfString");
			this.txtSubscriberID.SizeF = new System.Drawing.SizeF(166.2526F, 16.51727F);
			this.txtSubscriberID.StylePriority.UseFont = false;
			// 
			// txtSubscriberGenderF
			// 
			this.txtSubscriberGenderF.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtSubscriberGenderF.BorderWidth = 0F;
			this.txtSubscriberGenderF.CanGrow = false;
			this.txtSubscriberGenderF.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtSubscriberGenderF.LocationFloat = new DevExpress.Utils.PointFloat(600.9537F, 224.4459F);
			this.txtSubscriberGenderF.Name = "txtSubscriberGenderF";
			this.txtSubscriberGenderF.SerializableRtfString = resources.GetString("txtSubscriberGenderF.SerializableRtfString");
			this.txtSubscriberGenderF.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtSubscriberGenderF.StylePriority.UseBorderWidth = false;
			this.txtSubscriberGenderF.StylePriority.UseFont = false;
			this.txtSubscriberGenderF.Visible = false;
			// 
			// txtSubscriberGenderM
			// 
			this.txtSubscriberGenderM.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtSubscriberGenderM.BorderWidth = 0F;
			this.txtSubscriberGenderM.CanGrow = false;
			this.txtSubscriberGenderM.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtSubscriberGenderM.LocationFloat = new DevExpress.Utils.PointFloat(572.4536F, 224.4459F);
			this.txtSubscriberGenderM.Name = "txtSubscriberGenderM";
			this.txtSubscriberGenderM.SerializableRtfString = resources.GetString("txtSubscriberGenderM.SerializableRtfString");
			this.txtSubscriberGenderM.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtSubscriberGenderM.StylePriority.UseBorderWidth = false;
			this.txtSubscriberGenderM.StylePriority.UseFont = false;
			this.txtSubscriberGenderM.Visible = false;
			// 
			// txtSubscriberBirthDate
			// 
			this.txtSubscriberBirthDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtSubscriberBirthDate.CanGrow = false;
			this.txtSubscriberBirthDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtSubscriberBirthDate.LocationFloat = new DevExpress.Utils.PointFloat(423.4677F, 219.2376F);
			this.txtSubscriberBirthDate.Name = "txtSubscriberBirthDate";
			this.txtSubscriberBirthDate.SerializableRtfString = resources.GetString("txtSubscriberBirthDate.SerializableRtfString");
			this.txtSubscriberBirthDate.SizeF = new System.Drawing.SizeF(118.9495F, 16.51727F);
			this.txtSubscriberBirthDate.StylePriority.UseFont = false;
			// 
			// txtSubscriberInfo
			// 
			this.txtSubscriberInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtSubscriberInfo.CanGrow = false;
			this.txtSubscriberInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtSubscriberInfo.LocationFloat = new DevExpress.Utils.PointFloat(420.9724F, 140F);
			this.txtSubscriberInfo.Name = "txtSubscriberInfo";
			this.txtSubscriberInfo.SerializableRtfString = resources.GetString("txtSubscriberInfo.SerializableRtfString");
			this.txtSubscriberInfo.SizeF = new System.Drawing.SizeF(375.7848F, 64.61995F);
			// 
			// txtOtherInfo
			// 
			this.txtOtherInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtOtherInfo.CanGrow = false;
			this.txtOtherInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtOtherInfo.LocationFloat = new DevExpress.Utils.PointFloat(32.10488F, 383.0415F);
			this.txtOtherInfo.Name = "txtOtherInfo";
			this.txtOtherInfo.SerializableRtfString = resources.GetString("txtOtherInfo.SerializableRtfString");
			this.txtOtherInfo.SizeF = new System.Drawing.SizeF(373.8865F, 48.64462F);
			this.txtOtherInfo.StylePriority.UseFont = false;
			// 
			// txtOtherPatRelationshipOther
			// 
			this.txtOtherPatRelationshipOther.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtOtherPatRelationshipOther.BorderWidth = 0F;
			this.txtOtherPatRelationshipOther.CanGrow = false;
			this.txtOtherPatRelationshipOther.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtOtherPatRelationshipOther.LocationFloat = new DevExpress.Utils.PointFloat(350.6571F, 353.125F);
			this.txtOtherPatRelationshipOther.Name = "txtOtherPatRelationshipOther";
			this.txtOtherPatRelationshipOther.SerializableRtfString = resources.GetString("txtOtherPatRelationshipOther.SerializableRtfString");
			this.txtOtherPatRelationshipOther.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtOtherPatRelationshipOther.StylePriority.UseBorderWidth = false;
			this.txtOtherPatRelationshipOther.StylePriority.UseFont = false;
			this.txtOtherPatRelationshipOther.Visible = false;
			// 
			// txtOtherPatRelationshipDependent
			// 
			this.txtOtherPatRelationshipDependent.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtOtherPatRelationshipDependent.BorderWidth = 0F;
			this.txtOtherPatRelationshipDependent.CanGrow = false;
			this.txtOtherPatRelationshipDependent.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtOtherPatRelationshipDependent.LocationFloat = new DevExpress.Utils.PointFloat(282.8735F, 353.125F);
			this.txtOtherPatRelationshipDependent.Name = "txtOtherPatRelationshipDependent";
			this.txtOtherPatRelationshipDependent.SerializableRtfString = resources.GetString("txtOtherPatRelationshipDependent.SerializableRtfString");
			this.txtOtherPatRelationshipDependent.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtOtherPatRelationshipDependent.StylePriority.UseBorderWidth = false;
			this.txtOtherPatRelationshipDependent.StylePriority.UseFont = false;
			this.txtOtherPatRelationshipDependent.Visible = false;
			// 
			// txtOtherPatRelationshipSpouse
			// 
			this.txtOtherPatRelationshipSpouse.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtOtherPatRelationshipSpouse.BorderWidth = 0F;
			this.txtOtherPatRelationshipSpouse.CanGrow = false;
			this.txtOtherPatRelationshipSpouse.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtOtherPatRelationshipSpouse.LocationFloat = new DevExpress.Utils.PointFloat(225.1826F, 353.125F);
			this.txtOtherPatRelationshipSpouse.Name = "txtOtherPatRelationshipSpouse";
			this.txtOtherPatRelationshipSpouse.SerializableRtfString = resources.GetString("txtOtherPatRelationshipSpouse.SerializableRtfString");
			this.txtOtherPatRelationshipSpouse.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtOtherPatRelationshipSpouse.StylePriority.UseBorderWidth = false;
			this.txtOtherPatRelationshipSpouse.StylePriority.UseFont = false;
			this.txtOtherPatRelationshipSpouse.Visible = false;
			// 
			// txtOtherPatRelationshipSelf
			// 
			this.txtOtherPatRelationshipSelf.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtOtherPatRelationshipSelf.BorderWidth = 0F;
			this.txtOtherPatRelationshipSelf.CanGrow = false;
			this.txtOtherPatRelationshipSelf.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtOtherPatRelationshipSelf.LocationFloat = new DevExpress.Utils.PointFloat(176.8244F, 353.125F);
			this.txtOtherPatRelationshipSelf.Name = "txtOtherPatRelationshipSelf";
			this.txtOtherPatRelationshipSelf.SerializableRtfString = resources.GetString("txtOtherPatRelationshipSelf.SerializableRtfString");
			this.txtOtherPatRelationshipSelf.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtOtherPatRelationshipSelf.StylePriority.UseBorderWidth = false;
			this.txtOtherPatRelationshipSelf.StylePriority.UseFont = false;
			this.txtOtherPatRelationshipSelf.Visible = false;
			// 
			// txtOtherGroupNumber
			// 
			this.txtOtherGroupNumber.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtOtherGroupNumber.CanGrow = false;
			this.txtOtherGroupNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtOtherGroupNumber.LocationFloat = new DevExpress.Utils.PointFloat(32.10487F, 347.9167F);
			this.txtOtherGroupNumber.Name = "txtOtherGroupNumber";
			this.txtOtherGroupNumber.SerializableRtfString = resources.GetString("txtOtherGroupNumber.SerializableRtfString");
			this.txtOtherGroupNumber.SizeF = new System.Drawing.SizeF(124.8039F, 15.85315F);
			this.txtOtherGroupNumber.StylePriority.UseFont = false;
			// 
			// txtOtherSubscriberID
			// 
			this.txtOtherSubscriberID.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtOtherSubscriberID.BorderWidth = 0F;
			this.txtOtherSubscriberID.CanGrow = false;
			this.txtOtherSubscriberID.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtOtherSubscriberID.LocationFloat = new DevExpress.Utils.PointFloat(241.7601F, 319F);
			this.txtOtherSubscriberID.Name = "txtOtherSubscriberID";
			this.txtOtherSubscriberID.SerializableRtfString = resources.GetString("txtOtherSubscriberID.SerializableRtfString");
			this.txtOtherSubscriberID.SizeF = new System.Drawing.SizeF(164.2313F, 15.01233F);
			this.txtOtherSubscriberID.StylePriority.UseBorderWidth = false;
			this.txtOtherSubscriberID.StylePriority.UseFont = false;
			// 
			// txtOtherGenderF
			// 
			this.txtOtherGenderF.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtOtherGenderF.BorderWidth = 0F;
			this.txtOtherGenderF.CanGrow = false;
			this.txtOtherGenderF.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtOtherGenderF.LocationFloat = new DevExpress.Utils.PointFloat(205F, 321F);
			this.txtOtherGenderF.Name = "txtOtherGenderF";
			this.txtOtherGenderF.SerializableRtfString = resources.GetString("txtOtherGenderF.SerializableRtfString");
			this.txtOtherGenderF.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtOtherGenderF.StylePriority.UseBorderWidth = false;
			this.txtOtherGenderF.StylePriority.UseFont = false;
			this.txtOtherGenderF.Visible = false;
			// 
			// txtOtherGenderM
			// 
			this.txtOtherGenderM.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtOtherGenderM.BorderWidth = 0F;
			this.txtOtherGenderM.CanGrow = false;
			this.txtOtherGenderM.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtOtherGenderM.LocationFloat = new DevExpress.Utils.PointFloat(177F, 321F);
			this.txtOtherGenderM.Name = "txtOtherGenderM";
			this.txtOtherGenderM.SerializableRtfString = resources.GetString("txtOtherGenderM.SerializableRtfString");
			this.txtOtherGenderM.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtOtherGenderM.StylePriority.UseBorderWidth = false;
			this.txtOtherGenderM.StylePriority.UseFont = false;
			this.txtOtherGenderM.Visible = false;
			// 
			// txtOtherBirthDate
			// 
			this.txtOtherBirthDate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtOtherBirthDate.BorderWidth = 0F;
			this.txtOtherBirthDate.CanGrow = false;
			this.txtOtherBirthDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtOtherBirthDate.LocationFloat = new DevExpress.Utils.PointFloat(32.10497F, 319F);
			this.txtOtherBirthDate.Name = "txtOtherBirthDate";
			this.txtOtherBirthDate.SerializableRtfString = resources.GetString("txtOtherBirthDate.SerializableRtfString");
			this.txtOtherBirthDate.SizeF = new System.Drawing.SizeF(124.8038F, 15.01236F);
			this.txtOtherBirthDate.StylePriority.UseBorderWidth = false;
			this.txtOtherBirthDate.StylePriority.UseFont = false;
			// 
			// txtOtherSubscriberName
			// 
			this.txtOtherSubscriberName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtOtherSubscriberName.CanGrow = false;
			this.txtOtherSubscriberName.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtOtherSubscriberName.LocationFloat = new DevExpress.Utils.PointFloat(32.10489F, 285.8404F);
			this.txtOtherSubscriberName.Name = "txtOtherSubscriberName";
			this.txtOtherSubscriberName.SerializableRtfString = resources.GetString("txtOtherSubscriberName.SerializableRtfString");
			this.txtOtherSubscriberName.SizeF = new System.Drawing.SizeF(373.8865F, 17.53476F);
			this.txtOtherSubscriberName.StylePriority.UseFont = false;
			// 
			// txtOtherMedicalCoverage
			// 
			this.txtOtherMedicalCoverage.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtOtherMedicalCoverage.BorderWidth = 0F;
			this.txtOtherMedicalCoverage.CanGrow = false;
			this.txtOtherMedicalCoverage.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtOtherMedicalCoverage.LocationFloat = new DevExpress.Utils.PointFloat(157.0399F, 259.25F);
			this.txtOtherMedicalCoverage.Name = "txtOtherMedicalCoverage";
			this.txtOtherMedicalCoverage.SerializableRtfString = resources.GetString("txtOtherMedicalCoverage.SerializableRtfString");
			this.txtOtherMedicalCoverage.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtOtherMedicalCoverage.StylePriority.UseBorderWidth = false;
			this.txtOtherMedicalCoverage.StylePriority.UseFont = false;
			this.txtOtherMedicalCoverage.Visible = false;
			// 
			// txtOtherDentalCoverage
			// 
			this.txtOtherDentalCoverage.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtOtherDentalCoverage.BorderWidth = 0F;
			this.txtOtherDentalCoverage.CanGrow = false;
			this.txtOtherDentalCoverage.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtOtherDentalCoverage.LocationFloat = new DevExpress.Utils.PointFloat(81F, 259.25F);
			this.txtOtherDentalCoverage.Name = "txtOtherDentalCoverage";
			this.txtOtherDentalCoverage.SerializableRtfString = resources.GetString("txtOtherDentalCoverage.SerializableRtfString");
			this.txtOtherDentalCoverage.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtOtherDentalCoverage.StylePriority.UseBorderWidth = false;
			this.txtOtherDentalCoverage.StylePriority.UseFont = false;
			this.txtOtherDentalCoverage.Visible = false;
			// 
			// txtInsuranceInfo
			// 
			this.txtInsuranceInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtInsuranceInfo.CanGrow = false;
			this.txtInsuranceInfo.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtInsuranceInfo.LocationFloat = new DevExpress.Utils.PointFloat(32.10487F, 174.4745F);
			this.txtInsuranceInfo.Name = "txtInsuranceInfo";
			this.txtInsuranceInfo.SerializableRtfString = resources.GetString("txtInsuranceInfo.SerializableRtfString");
			this.txtInsuranceInfo.SizeF = new System.Drawing.SizeF(373.8865F, 61.28038F);
			this.txtInsuranceInfo.StylePriority.UseFont = false;
			// 
			// txtPreAuthNumber
			// 
			this.txtPreAuthNumber.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtPreAuthNumber.CanGrow = false;
			this.txtPreAuthNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPreAuthNumber.LocationFloat = new DevExpress.Utils.PointFloat(32.10489F, 121.25F);
			this.txtPreAuthNumber.Name = "txtPreAuthNumber";
			this.txtPreAuthNumber.SerializableRtfString = resources.GetString("txtPreAuthNumber.SerializableRtfString");
			this.txtPreAuthNumber.SizeF = new System.Drawing.SizeF(373.8865F, 18.41812F);
			this.txtPreAuthNumber.StylePriority.UseFont = false;
			// 
			// txtHeaderRequest
			// 
			this.txtHeaderRequest.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtHeaderRequest.BorderWidth = 0F;
			this.txtHeaderRequest.CanGrow = false;
			this.txtHeaderRequest.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtHeaderRequest.LocationFloat = new DevExpress.Utils.PointFloat(196.4536F, 80.65105F);
			this.txtHeaderRequest.Name = "txtHeaderRequest";
			this.txtHeaderRequest.SerializableRtfString = resources.GetString("txtHeaderRequest.SerializableRtfString");
			this.txtHeaderRequest.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtHeaderRequest.StylePriority.UseBorderWidth = false;
			this.txtHeaderRequest.StylePriority.UseFont = false;
			this.txtHeaderRequest.Visible = false;
			// 
			// txtHeaderStatement
			// 
			this.txtHeaderStatement.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.txtHeaderStatement.BorderWidth = 0F;
			this.txtHeaderStatement.CanGrow = false;
			this.txtHeaderStatement.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtHeaderStatement.LocationFloat = new DevExpress.Utils.PointFloat(41.85371F, 80.65105F);
			this.txtHeaderStatement.Name = "txtHeaderStatement";
			this.txtHeaderStatement.SerializableRtfString = resources.GetString("txtHeaderStatement.SerializableRtfString");
			this.txtHeaderStatement.SizeF = new System.Drawing.SizeF(10F, 10F);
			this.txtHeaderStatement.StylePriority.UseBorderWidth = false;
			this.txtHeaderStatement.StylePriority.UseFont = false;
			this.txtHeaderStatement.Visible = false;
			// 
			// pic
			// 
			this.pic.Image = ((System.Drawing.Image)(resources.GetObject("pic.Image")));
			this.pic.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15F);
			this.pic.Name = "pic";
			this.pic.SizeF = new System.Drawing.SizeF(830F, 1060F);
			this.pic.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
			// 
			// TopMargin
			// 
			this.TopMargin.HeightF = 10F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.TopMargin.Visible = false;
			// 
			// BottomMargin
			// 
			this.BottomMargin.HeightF = 10F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.BottomMargin.Visible = false;
			// 
			// formattingRule1
			// 
			this.formattingRule1.Formatting.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.formattingRule1.Name = "formattingRule1";
			// 
			// xrControlStyle1
			// 
			this.xrControlStyle1.Name = "xrControlStyle1";
			// 
			// formattingRule2
			// 
			this.formattingRule2.Formatting.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
			this.formattingRule2.Name = "formattingRule2";
			// 
			// styleX
			// 
			this.styleX.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.styleX.Name = "styleX";
			this.styleX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrControlStyle2
			// 
			this.xrControlStyle2.Font = new System.Drawing.Font("Viner Hand ITC", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
			this.xrControlStyle2.Name = "xrControlStyle2";
			this.xrControlStyle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// rptInitialClaimRed2012
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail,
			this.TopMargin,
			this.BottomMargin});
			this.Bookmark = "Initial Claim";
			this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
			this.formattingRule1,
			this.formattingRule2});
			this.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
			this.ShowPrintMarginsWarning = false;
			this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
			this.xrControlStyle1,
			this.styleX,
			this.xrControlStyle2});
			this.Version = "14.2";
			this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rptInitialClaim_BeforePrint);
			this.AfterPrint += new System.EventHandler(this.rptInitialClaim_AfterPrint);
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoProsthesisFirstDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreatingID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillingID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoAccidentDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoResultOther)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoResultAuto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoResultOffice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoProsthesisYes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoProsthesisNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoXRays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreatingInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreatingPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreatingSpecialty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreatingLicenseNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreatingNPI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreatingDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreatingName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoOrthoYes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxInfoOrthoNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlaceOfTx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillingPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillingSSN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillingLicenseNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillingNPI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillingInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAuthSubscriberDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAuthSubscriber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAuthPatientDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAuthPatient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfoGenderF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfoID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfoGenderM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfoBirthDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfoRelationOther)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfoRelationDependent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfoRelationSpouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPatInfoRelationSelf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubscriberEmployerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubscriberGroupNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubscriberID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubscriberGenderF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubscriberGenderM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubscriberBirthDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubscriberInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherPatRelationshipOther)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherPatRelationshipDependent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherPatRelationshipSpouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherPatRelationshipSelf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherGroupNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherSubscriberID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherGenderF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherGenderM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherBirthDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherSubscriberName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherMedicalCoverage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherDentalCoverage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInsuranceInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreAuthNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeaderRequest)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeaderStatement)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.XRRichText txtPreAuthNumber;
		private DevExpress.XtraReports.UI.XRRichText txtHeaderRequest;
		private DevExpress.XtraReports.UI.XRRichText txtHeaderStatement;
		private DevExpress.XtraReports.UI.XRRichText txtInsuranceInfo;
		private DevExpress.XtraReports.UI.XRRichText txtOtherInfo;
		private DevExpress.XtraReports.UI.XRRichText txtOtherPatRelationshipOther;
		private DevExpress.XtraReports.UI.XRRichText txtOtherPatRelationshipDependent;
		private DevExpress.XtraReports.UI.XRRichText txtOtherPatRelationshipSpouse;
		private DevExpress.XtraReports.UI.XRRichText txtOtherPatRelationshipSelf;
		private DevExpress.XtraReports.UI.XRRichText txtOtherGroupNumber;
		private DevExpress.XtraReports.UI.XRRichText txtOtherSubscriberID;
		private DevExpress.XtraReports.UI.XRRichText txtOtherGenderF;
		private DevExpress.XtraReports.UI.XRRichText txtOtherGenderM;
		private DevExpress.XtraReports.UI.XRRichText txtOtherBirthDate;
		private DevExpress.XtraReports.UI.XRRichText txtOtherSubscriberName;
		private DevExpress.XtraReports.UI.XRRichText txtOtherMedicalCoverage;
		private DevExpress.XtraReports.UI.XRRichText txtOtherDentalCoverage;
		private DevExpress.XtraReports.UI.XRRichText txtSubscriberInfo;
		private DevExpress.XtraReports.UI.XRRichText txtPatInfoID;
		private DevExpress.XtraReports.UI.XRRichText txtPatInfoGenderM;
		private DevExpress.XtraReports.UI.XRRichText txtPatInfoBirthDate;
		private DevExpress.XtraReports.UI.XRRichText txtPatInfo;
		private DevExpress.XtraReports.UI.XRRichText txtPatInfoRelationOther;
		private DevExpress.XtraReports.UI.XRRichText txtPatInfoRelationDependent;
		private DevExpress.XtraReports.UI.XRRichText txtPatInfoRelationSpouse;
		private DevExpress.XtraReports.UI.XRRichText txtPatInfoRelationSelf;
		private DevExpress.XtraReports.UI.XRRichText txtSubscriberEmployerName;
		private DevExpress.XtraReports.UI.XRRichText txtSubscriberGroupNumber;
		private DevExpress.XtraReports.UI.XRRichText txtSubscriberID;
		private DevExpress.XtraReports.UI.XRRichText txtSubscriberGenderF;
		private DevExpress.XtraReports.UI.XRRichText txtSubscriberGenderM;
		private DevExpress.XtraReports.UI.XRRichText txtSubscriberBirthDate;
		private DevExpress.XtraReports.UI.XRRichText txtPatInfoGenderF;
		private DevExpress.XtraReports.UI.XRTable tblDetails;
		private DevExpress.XtraReports.UI.XRTableRow rowDetail;
		private DevExpress.XtraReports.UI.XRTableCell dtlProcDate;
		private DevExpress.XtraReports.UI.XRTableCell dtlArea;
		private DevExpress.XtraReports.UI.XRTableCell dtlToothSystem;
		private DevExpress.XtraReports.UI.XRTableCell dtlToothNumber;
		private DevExpress.XtraReports.UI.XRTableCell dtlToothSurface;
		private DevExpress.XtraReports.UI.XRTableCell dtlProcCode;
		private DevExpress.XtraReports.UI.XRTableCell dtlSpacer;
		private DevExpress.XtraReports.UI.XRTableCell dtlDescription;
		private DevExpress.XtraReports.UI.XRTableCell dtlFee;
		private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
		private DevExpress.XtraReports.UI.XRLabel txtTotalFee;
		private DevExpress.XtraReports.UI.XRRichText txtTreatingInfo;
		private DevExpress.XtraReports.UI.XRRichText txtTreatingPhone;
		private DevExpress.XtraReports.UI.XRRichText txtTreatingSpecialty;
		private DevExpress.XtraReports.UI.XRRichText txtTreatingLicenseNumber;
		private DevExpress.XtraReports.UI.XRRichText txtTreatingNPI;
		private DevExpress.XtraReports.UI.XRRichText txtTreatingDate;
		private DevExpress.XtraReports.UI.XRRichText txtTreatingName;
		private DevExpress.XtraReports.UI.XRRichText txtTxInfoOrthoYes;
		private DevExpress.XtraReports.UI.XRRichText txtTxInfoOrthoNo;
		private DevExpress.XtraReports.UI.XRRichText txtPlaceOfTx;
		private DevExpress.XtraReports.UI.XRRichText txtBillingPhone;
		private DevExpress.XtraReports.UI.XRRichText txtBillingSSN;
		private DevExpress.XtraReports.UI.XRRichText txtBillingLicenseNumber;
		private DevExpress.XtraReports.UI.XRRichText txtBillingNPI;
		private DevExpress.XtraReports.UI.XRRichText txtBillingInfo;
		private DevExpress.XtraReports.UI.XRRichText txtAuthSubscriberDate;
		private DevExpress.XtraReports.UI.XRRichText txtAuthSubscriber;
		private DevExpress.XtraReports.UI.XRRichText txtAuthPatientDate;
		private DevExpress.XtraReports.UI.XRRichText txtAuthPatient;
		private DevExpress.XtraReports.UI.XRRichText txtTreatingID;
		private DevExpress.XtraReports.UI.XRRichText txtBillingID;
		private DevExpress.XtraReports.UI.XRRichText txtTxInfoAccidentDate;
		private DevExpress.XtraReports.UI.XRRichText txtTxInfoResultOther;
		private DevExpress.XtraReports.UI.XRRichText txtTxInfoResultAuto;
		private DevExpress.XtraReports.UI.XRRichText txtTxInfoResultOffice;
		private DevExpress.XtraReports.UI.XRRichText txtTxInfoProsthesisYes;
		private DevExpress.XtraReports.UI.XRRichText txtTxInfoProsthesisNo;
		private DevExpress.XtraReports.UI.XRRichText txtTxInfoXRays;
		private DevExpress.XtraReports.UI.XRRichText xrRichText3;
		private DevExpress.XtraReports.UI.XRRichText txtTxInfoProsthesisFirstDate;
		private DevExpress.XtraReports.UI.XRRichText xrRichText1;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
		private DevExpress.XtraReports.UI.FormattingRule formattingRule2;
		private DevExpress.XtraReports.UI.XRControlStyle styleX;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
		private DevExpress.XtraReports.UI.XRRichText lblNotes;
		private DevExpress.XtraReports.UI.XRPictureBox pic;
	}
}
