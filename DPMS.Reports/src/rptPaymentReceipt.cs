/*
 * Builds and fills a small receipt report for one patient payment. The layout of caption and value
 * labels is created in InitializeComponent, and a caller then runs one fill method. GetCashReceipt
 * and GetCheckReceipt copy strings the caller supplies into the labels. GetReceipt derives every
 * field from an AR record, a patient lookup and the patient's ageing lines. Each fill method opens
 * a splash screen that closes only once the header prints, so a fill comes before printing or
 * preview.
 */
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Business.Financial;
using DPMS.Reports.Interfaces;
using System;          
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DPMS.Reports
{    
    /// <summary>
    /// Every printed value reaches the page as label text set by a fill method, not through data
    /// binding.
    /// </summary>
    public class rptPaymentReceipt : DevExpress.XtraReports.UI.XtraReport, IExportToFileCabinet
    {
        private IContainer components = null;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel lblHeader;
        private ReportHeaderBand ReportHeader;
        private GroupHeaderBand Cash;
        private GroupHeaderBand Check;
        private GroupHeaderBand CreditCard;
        /// <summary>
        /// Fields starting with xrLabel hold fixed caption text, and fields starting with xrl hold
        /// the values the fill methods write. lblTransNumber, lblCardNumber and lblDueNow are
        /// captions whose visibility changes with the payment type.
        /// </summary>
        private XRLabel xrLabel11;
        private XRLabel lblTransNumber;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel lblDueNow;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel14;
        /// <summary>
        /// Signature footer: it is hidden in the designer, and only the code-92 card branch of
        /// GetReceipt shows it.
        /// </summary>
        private GroupFooterBand gfCreditCard;
        private XRLabel xrLabel12;
        private XRLabel lblCardNumber;
        private XRLabel xrLabel13;
        private XRLine xrLine2;
        private XRLabel xrlPaymentMethod;
        private XRLabel xrlPaymentDate;
        private XRLabel xrlDueNow;
        private XRLabel xrlPatientName;
        private XRLabel xrlChartNumber;
        private XRLabel xrlVerifyCode;
        private XRLabel xrlTransCard;
        private XRLabel xrlReceivedBy;
        private XRLabel xrlPaymentAmount;
        private XRLabel xrlReceiptDate;
        private XRLabel xrlReceiptNumber;
        private XRLabel xrlNotes;

        /// <summary>
        /// Filing values that only GetReceipt assigns, so after a cash or check fill they keep
        /// their defaults of 0 and null.
        /// </summary>
        public int PatientID { get; set; }
        public string DocumentName { get; set; }
        public string FolderName { get; set; }

        public rptPaymentReceipt()
        {
            // Creates the bands and labels that every fill method writes to, so the fill methods
            // work only on a constructed report.
            InitializeComponent();
        }

        /// <summary>
        /// Fills a cash receipt from values the caller has already formatted. Amounts pass through
        /// VerifyDollarSign, so "25.00" and " $25.00 " both print as "$25.00". The payment date
        /// uses the short date form, and the receipt date comes from DateTimer.Now at fill time,
        /// not from any argument.
        /// </summary>
        public void GetCashReceipt(string receiptNumber, DateTime paymentDate, string patientName, string chartNumber, string amount, string dueNow, string receivedBy, string notes, string transNumber, string verifyCode)
        {
            SplashScreen.Show("Rendering Receipt");
            lblHeader.Text = AppGlob.StandardHeader() + "\n\n\n";            
            // The Trans Number and Card Number captions sit at the same spot beside the
            // transaction value, so exactly one of them is made visible.
            lblCardNumber.Visible = false;
            lblTransNumber.Visible = true;
            xrlPaymentMethod.Text = "Cash";
            xrlPaymentDate.Text = paymentDate.ToShortDateString();
            xrlChartNumber.Text = chartNumber;
            xrlPatientName.Text = patientName;
            xrlDueNow.Text = VerifyDollarSign(dueNow);
            xrlNotes.Text = notes;
            xrlReceiptNumber.Text = receiptNumber;
            xrlReceiptDate.Text = DateTimer.Now.ToString();
            xrlPaymentAmount.Text = VerifyDollarSign(amount);
            xrlReceivedBy.Text = receivedBy;
            xrlTransCard.Text = transNumber;
            xrlVerifyCode.Text = verifyCode;
       
        }

        /// <summary>
        /// Fills the receipt from a single AR record, looks up the patient's balance and sets the
        /// filing properties. Card payments use ARCode 92; any other code leaves the method as
        /// "???".
        /// </summary>
        public void GetReceipt(TAR tar)
        {
            SplashScreen.Show("Rendering Receipt");
            lblHeader.Text = AppGlob.StandardHeader() + "\n\n\n";            
            lblCardNumber.Visible = false;
            lblTransNumber.Visible = true;
            // A null result shows "lookup failed" in the three patient fields. The else branch
            // reads thePat[0], so an empty non-null result would throw there.
            var thePat = TPatList.GetByPatsNumber(tar.ARPatsNumber);
            if (thePat == null)
            {
                xrlChartNumber.Text = "lookup failed";
                xrlPatientName.Text = "lookup failed";
                xrlDueNow.Text = "lookup failed";
            }
            else
            {
                // Fetched only after the patient lookup succeeds, and its ageing lines feed the
                // Due Now total below.
                var aTab = FinInfoFactory.GetByPatient(tar.ARPatsNumber);
                xrlChartNumber.Text = thePat[0].PatsOfficeAccount;
                xrlPatientName.Text = thePat[0].NameFL;
                decimal dnow = 0;
                // Due Now is the sum of DueNow across every ageing line for this patient. For
                // example, lines of 40.00 and 15.50 print as $55.50 in the current culture's
                // currency format.
                for (var count = 0; count < aTab.PatientAgeingLines(tar.ARPatsNumber).Count; count++)
                {
                    dnow = dnow + aTab.PatientAgeingLines(tar.ARPatsNumber)[count].DueNow;
                }
                xrlDueNow.Text = dnow.ToString("C");
            }
            xrlPaymentMethod.Text = "???";
            // ARCode picks the layout. Code 74 keeps the standard receipt and takes the payment
            // type from ARType, and code 92 switches to the card layout. Any other code changes
            // none of the labels in this switch.
            switch (tar.ARCode)
            {
                case (int)CodeType.NEW_DENTAL_PAYMENT_74: // Cash Payment
                    switch (tar.ARType)
                    {
                        case 1:
                            xrlPaymentMethod.Text = "Cash";                            
                            break;
                        case 2:
                            xrlPaymentMethod.Text = "Check";                            
                            break;
                        case 3:
                            xrlPaymentMethod.Text = "Offline Visa";                            
                            break;
                        case 4:
                            xrlPaymentMethod.Text = "Offline Master Card";                            
                            break;
                        case 5:
                            xrlPaymentMethod.Text = "Offline Discover";                            
                            break;
                        case 6:
                            xrlPaymentMethod.Text = "Offline Amex";                            
                            break;
                    }
                    // The transaction number is shown for every type under code 74, including
                    // ARType values that have no case and keep "???".
                    xrlTransCard.Text = tar.ARTransNumber.ToString();
                    lblCardNumber.Visible = false;
                    break;
                case (int)CodeType.NEW_CREDIT_CARD_PAYMENT_92: // Credit/Debit
                    xrlPaymentMethod.Text = "Credit/Debit Card";                    
                    lblCardNumber.Visible = true;
                    lblTransNumber.Visible = false;
                    // For card payments the text between "Aux:" and " Ref:" in ARReference takes
                    // the transaction slot, and "Card Number:" replaces the "Trans Number:"
                    // caption. For example, "Aux:1234 Ref:99" gives "1234".
                    xrlTransCard.Text = GetBetween(tar.ARReference, "Aux:", " Ref:");
                    // Card receipts hide the balance and show the signature footer instead.
                    lblDueNow.Visible = false;
                    xrlDueNow.Visible = false;
                    gfCreditCard.Visible = true;
                    break;
            }
            // These fields come from the record whatever its code. The amount uses the current
            // culture's currency format, unlike the cash and check methods, which only add a
            // dollar sign to the text they are given.
            xrlPaymentDate.Text = tar.ARRecordDate.ToString();
            xrlNotes.Text = tar.ARNotes;
            xrlReceiptNumber.Text = tar.ARAuxRef1.ToString();
            xrlReceiptDate.Text = DateTimer.Now.ToString();
            xrlPaymentAmount.Text = tar.ARAmount.ToString("c");
            xrlReceivedBy.Text = tar.ARUserID;
            // The verify code is derived from the receipt number, record date and user, so the
            // receipt number and verify code printed here come from the same ARAuxRef1 value.
            xrlVerifyCode.Text = PaymentReceiptCode.GenerateCode(tar.ARAuxRef1.ToString(), tar.ARRecordDate, tar.ARUserID);

            // Filing values for this receipt: the patient number from the record and a fixed
            // Financial folder.
            PatientID = tar.ARPatsNumber;
            // DocumentName uses a 12-hour time with minutes only, so two receipts filed for one
            // patient in the same minute get the same name.
            DocumentName = $"PaymentReceipt-{DateTimer.Now.ToString("yyyy-MM-dd hh:mm tt")}";
            FolderName = "Financial";
        }

        /// <summary>
        /// Returns the text between the first strStart and the next strEnd after it, or "" when
        /// either marker is absent. If strEnd occurs only before strStart, IndexOf returns -1 and
        /// Substring throws.
        /// </summary>
        public static string GetBetween(string strSource, string strStart, string strEnd)
        {
            // Both markers are first checked with an ordinal Contains, so a missing marker returns
            // "" before IndexOf runs.
            if (strSource.Contains(strStart) && strSource.Contains(strEnd))
            {
                // Start is the index just past the first strStart. With "Aux:1234 Ref:99", "Aux:"
                // is at 0, so Start is 4. Searching for " Ref:" from 4 finds it at 8, and
                // Substring(4, 4) returns "1234". Because the search starts at Start, an end
                // marker that comes before strStart is skipped.
                var Start = strSource.IndexOf(strStart, 0, StringComparison.Ordinal) + strStart.Length;
                var end = strSource.IndexOf(strEnd, Start, StringComparison.Ordinal);
                return strSource.Substring(Start, end - Start);
            }
            return "";
        }

        /// <summary>
        /// Fills a check receipt from caller-formatted strings in the same way as GetCashReceipt,
        /// with "Check" as the method and the amounts passed through VerifyDollarSign.
        /// </summary>
        public void GetCheckReceipt(string receiptNumber, DateTime paymentDate, string patientName, string chartNumber, string amount, string dueNow, string receivedBy, string notes, string transNumber, string verifyCode)
        {
            SplashScreen.Show("Rendering Receipt");
            lblHeader.Text = AppGlob.StandardHeader() + "\n\n\n";            
            lblCardNumber.Visible = false;
            lblTransNumber.Visible = true;
            xrlPaymentMethod.Text = "Check"; 
            // Unlike the cash receipt, this prints the full date and time, not the short date.
            xrlPaymentDate.Text = paymentDate.ToString();
            xrlChartNumber.Text = chartNumber;
            xrlPatientName.Text = patientName;
            xrlDueNow.Text = VerifyDollarSign(dueNow);
            xrlNotes.Text = notes;
            xrlReceiptNumber.Text = receiptNumber;
            xrlReceiptDate.Text = DateTimer.Now.ToString();
            xrlPaymentAmount.Text = VerifyDollarSign(amount);
            xrlReceivedBy.Text = receivedBy;
            xrlTransCard.Text = transNumber;
            xrlVerifyCode.Text = verifyCode;
        }

        /// <summary>
        /// Sets every report parameter to not visible, so the DevExpress preview does not list them
        /// for input.
        /// </summary>
        public void HideParameters()
        {
            foreach (var p in Parameters)
            {
                p.Visible = false;
            }
        }

        /// <summary>
        /// Closes the splash screen that the Get*Receipt methods open, once the header has printed.
        /// A receipt that is filled but never printed leaves the splash screen open.
        /// </summary>
        private void lblHeader_AfterPrint(object sender, EventArgs e)
        {
            SplashScreen.Close();
        }

        /// <summary>
        /// Prepends "$" unless one is already present anywhere in the text. The input must not be
        /// null, and surrounding spaces are trimmed.
        /// </summary>
        private string VerifyDollarSign(string currencyValue)
        {
            currencyValue = currencyValue.Trim();
            if (!currencyValue.Contains("$"))
            {
                currencyValue = "$" + currencyValue;
            }
            return currencyValue;
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true and it exists, then calls
        /// the base report's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shared layout for the receipt labels. The style priorities are cleared so that the font
        /// and alignment set here override any report style.
        /// </summary>
        private static void SetupLabel(XRLabel label, string name, string text, PointFloat location, SizeF size, TextAlignment alignment)
        {
            // CanShrink lets a label take less height when its text needs less room.
            label.CanShrink = true;
            label.Font = new Font("Times New Roman", 10F);
            label.LocationFloat = location;
            label.Name = name;
            label.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            label.SizeF = size;
            label.StylePriority.UseFont = false;
            label.StylePriority.UseTextAlignment = false;
            label.Text = text;
            label.TextAlignment = alignment;
        }

        /// <summary>
        /// Builds the layout. In Detail, captions sit near x 0 with width 105 and right alignment,
        /// and values start near x 105 with left alignment, in rows 23 units apart. Due Now shares
        /// the Amount row at y 138, to its right. The page is 400 wide with margins of 28 and 29,
        /// which leaves 343 units, enough for the 341.67-wide header, footer labels and line. The
        /// Cash, Check and CreditCard group headers are created collapsed, and gfCreditCard starts
        /// hidden until a card receipt shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrlVerifyCode = new XRLabel();
            this.xrlTransCard = new XRLabel();
            this.xrlReceivedBy = new XRLabel();
            this.xrlPaymentAmount = new XRLabel();
            this.xrlReceiptDate = new XRLabel();
            this.xrlReceiptNumber = new XRLabel();
            this.xrlNotes = new XRLabel();
            this.xrlDueNow = new XRLabel();
            this.xrlPatientName = new XRLabel();
            this.xrlChartNumber = new XRLabel();
            this.xrlPaymentDate = new XRLabel();
            this.xrlPaymentMethod = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.lblTransNumber = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.lblDueNow = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.lblCardNumber = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.lblHeader = new XRLabel();
            this.ReportHeader = new ReportHeaderBand();
            this.Cash = new GroupHeaderBand();
            this.Check = new GroupHeaderBand();
            this.CreditCard = new GroupHeaderBand();
            this.gfCreditCard = new GroupFooterBand();
            this.xrLabel13 = new XRLabel();
            this.xrLine2 = new XRLine();
            this.xrLabel12 = new XRLabel();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
                this.xrlVerifyCode,
                this.xrlTransCard,
                this.xrlReceivedBy,
                this.xrlPaymentAmount,
                this.xrlReceiptDate,
                this.xrlReceiptNumber,
                this.xrlNotes,
                this.xrlDueNow,
                this.xrlPatientName,
                this.xrlChartNumber,
                this.xrlPaymentDate,
                this.xrlPaymentMethod,
                this.xrLabel11,
                this.lblTransNumber,
                this.xrLabel9,
                this.xrLabel8,
                this.lblDueNow,
                this.xrLabel6,
                this.xrLabel5,
                this.xrLabel4,
                this.xrLabel3,
                this.xrLabel2,
                this.xrLabel1,
                this.xrLabel14,
                this.lblCardNumber});
            this.Detail.HeightF = 252.9998F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // value labels
            // 
            SetupLabel(this.xrlVerifyCode, "xrlVerifyCode", "Verify Code:", new PointFloat(105.2086F, 229.9999F), new SizeF(186.8747F, 22.99998F), TextAlignment.MiddleLeft);
            SetupLabel(this.xrlTransCard, "xrlTransCard", "Card Number:", new PointFloat(105.2085F, 206.9998F), new SizeF(186.8748F, 22.99999F), TextAlignment.MiddleLeft);
            SetupLabel(this.xrlReceivedBy, "xrlReceivedBy", "Received By:", new PointFloat(105.2085F, 160.9998F), new SizeF(186.8748F, 22.99999F), TextAlignment.MiddleLeft);
            SetupLabel(this.xrlPaymentAmount, "xrlPaymentAmount", "Amount:", new PointFloat(105.2085F, 137.9998F), new SizeF(96.87495F, 22.99998F), TextAlignment.MiddleLeft);
            SetupLabel(this.xrlReceiptDate, "xrlReceiptDate", "Receipt Date:", new PointFloat(105.2085F, 45.99994F), new SizeF(186.8748F, 22.99999F), TextAlignment.MiddleLeft);
            SetupLabel(this.xrlReceiptNumber, "xrlReceiptNumber", "Receipt Number:", new PointFloat(105.2084F, 22.99995F), new SizeF(186.8749F, 22.99999F), TextAlignment.MiddleLeft);
            SetupLabel(this.xrlNotes, "xrlNotes", "Notes:", new PointFloat(105.2084F, 183.9999F), new SizeF(236.4583F, 22.99998F), TextAlignment.MiddleLeft);
            SetupLabel(this.xrlDueNow, "xrlDueNow", "Due Now:", new PointFloat(268.1249F, 137.9998F), new SizeF(73.54175F, 22.99998F), TextAlignment.MiddleLeft);
            SetupLabel(this.xrlPatientName, "xrlPatientName", "Patient Name:", new PointFloat(105.2084F, 114.9999F), new SizeF(236.4583F, 22.99999F), TextAlignment.MiddleLeft);
            SetupLabel(this.xrlChartNumber, "xrlChartNumber", "Chart Number:", new PointFloat(105.2084F, 91.99995F), new SizeF(236.4583F, 22.99998F), TextAlignment.MiddleLeft);
            SetupLabel(this.xrlPaymentDate, "xrlPaymentDate", "Payment Date:", new PointFloat(105.2084F, 68.99986F), new SizeF(236.4583F, 22.99999F), TextAlignment.MiddleLeft);
            SetupLabel(this.xrlPaymentMethod, "xrlPaymentMethod", "Payment Method:", new PointFloat(105.2084F, 0F), new SizeF(105.2083F, 22.99999F), TextAlignment.MiddleLeft);
            // 
            // caption labels
            // 
            SetupLabel(this.xrLabel11, "xrLabel11", "Verify Code:", new PointFloat(0.0002543131F, 229.9999F), new SizeF(105.2083F, 22.99998F), TextAlignment.MiddleRight);
            SetupLabel(this.lblTransNumber, "lblTransNumber", "Trans Number:", new PointFloat(0.0002543131F, 206.9999F), new SizeF(105.208F, 22.99998F), TextAlignment.MiddleRight);
            SetupLabel(this.xrLabel9, "xrLabel9", "Notes:", new PointFloat(0F, 183.9999F), new SizeF(105.2083F, 22.99998F), TextAlignment.MiddleRight);
            SetupLabel(this.xrLabel8, "xrLabel8", "Received By:", new PointFloat(0F, 160.9999F), new SizeF(105.2084F, 22.99998F), TextAlignment.MiddleRight);
            SetupLabel(this.lblDueNow, "lblDueNow", "Due Now:", new PointFloat(205.2083F, 137.9998F), new SizeF(62.91658F, 22.99998F), TextAlignment.MiddleRight);
            SetupLabel(this.xrLabel6, "xrLabel6", "Amount:", new PointFloat(0F, 137.9998F), new SizeF(105.2084F, 22.99998F), TextAlignment.MiddleRight);
            SetupLabel(this.xrLabel5, "xrLabel5", "Payment Method:", new PointFloat(0F, 0F), new SizeF(105.2083F, 22.99999F), TextAlignment.MiddleRight);
            SetupLabel(this.xrLabel4, "xrLabel4", "Chart Number:", new PointFloat(0F, 91.99988F), new SizeF(105.2083F, 22.99998F), TextAlignment.MiddleRight);
            SetupLabel(this.xrLabel3, "xrLabel3", "Patient Name:", new PointFloat(0F, 114.9999F), new SizeF(105.2083F, 22.99999F), TextAlignment.MiddleRight);
            SetupLabel(this.xrLabel2, "xrLabel2", "Payment Date:", new PointFloat(0F, 68.99989F), new SizeF(105.2083F, 22.99999F), TextAlignment.MiddleRight);
            SetupLabel(this.xrLabel1, "xrLabel1", "Receipt Date:", new PointFloat(0F, 45.99991F), new SizeF(105.2083F, 22.99999F), TextAlignment.MiddleRight);
            SetupLabel(this.xrLabel14, "xrLabel14", "Receipt Number:", new PointFloat(0F, 23.00002F), new SizeF(105.2083F, 22.99999F), TextAlignment.MiddleRight);
            SetupLabel(this.lblCardNumber, "lblCardNumber", "Card Number:", new PointFloat(0.0003178914F, 206.9999F), new SizeF(105.208F, 22.99998F), TextAlignment.MiddleRight);
            this.lblCardNumber.Visible = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 38F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // lblHeader
            // 
            this.lblHeader.LocationFloat = new PointFloat(0F, 0F);
            this.lblHeader.Multiline = true;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeader.SizeF = new SizeF(341.6667F, 60.5F);
            this.lblHeader.StylePriority.UseTextAlignment = false;
            this.lblHeader.Text = "lblHeader";
            this.lblHeader.TextAlignment = TextAlignment.TopCenter;
            this.lblHeader.AfterPrint += new EventHandler(this.lblHeader_AfterPrint);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
                this.lblHeader});
            this.ReportHeader.HeightF = 60.5F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // Cash
            // 
            this.Cash.Expanded = false;
            this.Cash.HeightF = 100F;
            this.Cash.Name = "Cash";
            // 
            // Check
            // 
            this.Check.Expanded = false;
            this.Check.HeightF = 100F;
            this.Check.Level = 1;
            this.Check.Name = "Check";
            // 
            // CreditCard
            // 
            this.CreditCard.Expanded = false;
            this.CreditCard.HeightF = 100F;
            this.CreditCard.Level = 2;
            this.CreditCard.Name = "CreditCard";
            // 
            // gfCreditCard
            // 
            this.gfCreditCard.Controls.AddRange(new XRControl[] {
                this.xrLabel13,
                this.xrLine2,
                this.xrLabel12});
            this.gfCreditCard.HeightF = 201.75F;
            this.gfCreditCard.Name = "gfCreditCard";
            this.gfCreditCard.Visible = false;
            // 
            // xrLabel13
            // 
            SetupLabel(this.xrLabel13, "xrLabel13", "Buyer agrees to pay total amount above according to cardholder's agreement with issuer.", new PointFloat(0F, 122.5F), new SizeF(341.6667F, 50.50004F), TextAlignment.MiddleCenter);
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new PointFloat(0F, 112.375F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(341.6667F, 10.12497F);
            // 
            // xrLabel12
            // 
            SetupLabel(this.xrLabel12, "xrLabel12", "Signature", new PointFloat(0F, 46.45831F), new SizeF(341.6667F, 22.99998F), TextAlignment.MiddleCenter);
            // 
            // rptPaymentReceipt
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.ReportHeader,
                this.Cash,
                this.Check,
                this.CreditCard,
                this.gfCreditCard});
            this.Margins = new System.Drawing.Printing.Margins(28, 29, 38, 100);
            this.PageHeight = 600;
            this.PageWidth = 400;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "14.1";
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
