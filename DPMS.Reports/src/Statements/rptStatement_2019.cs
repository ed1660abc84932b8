using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DPMS.Business;
using DPMS.Business.Services.Statements;
using DPMS.Business.Statements;
using Microsoft.Extensions.DependencyInjection;

namespace DPMS.Reports.Statements
{
    /// <summary>
    /// The 2019 family statement: office, account and addresses, the ageing buckets and the amount
    /// due at the top, then one row per statement line (StatementDetailReportModel).
    /// </summary>
    public class rptStatement_2019 : XtraReport
    {
        private IContainer components = null;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private XRPictureBox picLogo;
        private XRLabel lblOfficeAddress;
        private XRLabel lblStatementDate;
        private XRLabel lblLastStatementDate;
        private XRLabel lblAccountName;
        private XRLabel lblAccountNumber;
        private XRLabel lblDeliveryAddress;
        private XRLabel lblRemittanceAddress;
        private XRLabel lblBalanceCurrent;
        private XRLabel lblBalance30;
        private XRLabel lblBalance60;
        private XRLabel lblBalance90;
        private XRLabel lblBalance120;
        private XRLabel lblBalanceTotal;
        private XRLabel lblEstimatedInsurance;
        private XRLabel lblAmountDue;

        public rptStatement_2019()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first statement that the statement service generates from the database.
        /// </summary>
        public void GetReport()
        {
            var service = ServiceLocator.ServiceProvider.GetService<IStatementService>();
            var statement = service.GenerateStatements().FirstOrDefault();
            if (statement != null)
                GetReport(service.ToStatementReportModel(statement));
        }

        public void GetReport(StatementReportModel statement)
        {
            picLogo.Image = statement.Logo;
            lblOfficeAddress.Text = statement.OfficeAddress;
            lblStatementDate.Text = statement.StatementDate;
            lblLastStatementDate.Text = statement.LastStatementDate;
            lblAccountName.Text = statement.AccountName;
            lblAccountNumber.Text = statement.AccountNumber;
            lblDeliveryAddress.Text = statement.Delivery_Address;
            lblRemittanceAddress.Text = statement.Remittance_Address;
            lblBalanceCurrent.Text = statement.Balance_Current;
            lblBalance30.Text = statement.Balance_30;
            lblBalance60.Text = statement.Balance_60;
            lblBalance90.Text = statement.Balance_90;
            lblBalance120.Text = statement.Balance_120;
            lblBalanceTotal.Text = statement.Balance_Total;
            lblEstimatedInsurance.Text = statement.EstimatedInsurancePortion;
            lblAmountDue.Text = statement.AmountDue;

            DataSource = statement.Details;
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
        /// A label at (x, y) of the given size; a field name binds its text to that field of the
        /// current row.
        /// </summary>
        private static XRLabel NewLabel(string name, float x, float y, float width, float height, string text, bool bold = false, TextAlignment alignment = TextAlignment.TopLeft, string field = null)
        {
            var label = new XRLabel
            {
                Name = name,
                LocationFloat = new PointFloat(x, y),
                SizeF = new SizeF(width, height),
                Font = new Font("Times New Roman", 9f, bold ? FontStyle.Bold : FontStyle.Regular),
                Multiline = true,
                CanGrow = true,
                Text = text,
                TextAlignment = alignment
            };
            if (field != null)
                label.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, field) });
            return label;
        }

        /// <summary>
        /// Letter paper, half-inch margins, 750 wide.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin = new TopMarginBand { Name = "TopMargin", HeightF = 50f };
            BottomMargin = new BottomMarginBand { Name = "BottomMargin", HeightF = 50f };

            picLogo = new XRPictureBox { Name = "picLogo", LocationFloat = new PointFloat(0f, 0f), SizeF = new SizeF(250f, 80f), Sizing = ImageSizeMode.ZoomImage };
            lblOfficeAddress = NewLabel("lblOfficeAddress", 0f, 85f, 300f, 60f, "");
            lblRemittanceAddress = NewLabel("lblRemittanceAddress", 450f, 85f, 300f, 60f, "");
            lblDeliveryAddress = NewLabel("lblDeliveryAddress", 50f, 160f, 300f, 70f, "");
            lblStatementDate = NewLabel("lblStatementDate", 620f, 0f, 130f, 18f, "", alignment: TextAlignment.MiddleRight);
            lblLastStatementDate = NewLabel("lblLastStatementDate", 620f, 18f, 130f, 18f, "", alignment: TextAlignment.MiddleRight);
            lblAccountName = NewLabel("lblAccountName", 620f, 36f, 130f, 18f, "", alignment: TextAlignment.MiddleRight);
            lblAccountNumber = NewLabel("lblAccountNumber", 620f, 54f, 130f, 18f, "", alignment: TextAlignment.MiddleRight);

            lblBalanceCurrent = NewLabel("lblBalanceCurrent", 0f, 258f, 94f, 18f, "", alignment: TextAlignment.MiddleRight);
            lblBalance30 = NewLabel("lblBalance30", 94f, 258f, 94f, 18f, "", alignment: TextAlignment.MiddleRight);
            lblBalance60 = NewLabel("lblBalance60", 188f, 258f, 94f, 18f, "", alignment: TextAlignment.MiddleRight);
            lblBalance90 = NewLabel("lblBalance90", 282f, 258f, 94f, 18f, "", alignment: TextAlignment.MiddleRight);
            lblBalance120 = NewLabel("lblBalance120", 376f, 258f, 94f, 18f, "", alignment: TextAlignment.MiddleRight);
            lblBalanceTotal = NewLabel("lblBalanceTotal", 470f, 258f, 94f, 18f, "", alignment: TextAlignment.MiddleRight);
            lblEstimatedInsurance = NewLabel("lblEstimatedInsurance", 564f, 258f, 93f, 18f, "", alignment: TextAlignment.MiddleRight);
            lblAmountDue = NewLabel("lblAmountDue", 657f, 258f, 93f, 18f, "", true, TextAlignment.MiddleRight);

            ReportHeader = new ReportHeaderBand { Name = "ReportHeader", HeightF = 310f };
            ReportHeader.Controls.AddRange(new XRControl[]
            {
                picLogo, lblOfficeAddress, lblRemittanceAddress, lblDeliveryAddress,
                NewLabel("lblStatementDateCaption", 480f, 0f, 140f, 18f, "Statement Date:", true),
                lblStatementDate,
                NewLabel("lblLastStatementDateCaption", 480f, 18f, 140f, 18f, "Last Statement:", true),
                lblLastStatementDate,
                NewLabel("lblAccountNameCaption", 480f, 36f, 140f, 18f, "Account:", true),
                lblAccountName,
                NewLabel("lblAccountNumberCaption", 480f, 54f, 140f, 18f, "Account Number:", true),
                lblAccountNumber,
                NewLabel("lblCurrentCaption", 0f, 240f, 94f, 18f, "Current", true, TextAlignment.MiddleRight),
                NewLabel("lbl30Caption", 94f, 240f, 94f, 18f, "30 Days", true, TextAlignment.MiddleRight),
                NewLabel("lbl60Caption", 188f, 240f, 94f, 18f, "60 Days", true, TextAlignment.MiddleRight),
                NewLabel("lbl90Caption", 282f, 240f, 94f, 18f, "90 Days", true, TextAlignment.MiddleRight),
                NewLabel("lbl120Caption", 376f, 240f, 94f, 18f, "120 Days", true, TextAlignment.MiddleRight),
                NewLabel("lblTotalCaption", 470f, 240f, 94f, 18f, "Total", true, TextAlignment.MiddleRight),
                NewLabel("lblEstimatedInsuranceCaption", 564f, 240f, 93f, 18f, "Est. Insurance", true, TextAlignment.MiddleRight),
                NewLabel("lblAmountDueCaption", 657f, 240f, 93f, 18f, "Amount Due", true, TextAlignment.MiddleRight),
                lblBalanceCurrent, lblBalance30, lblBalance60, lblBalance90, lblBalance120, lblBalanceTotal, lblEstimatedInsurance, lblAmountDue,
                NewLabel("lblDateCaption", 0f, 292f, 80f, 18f, "Date", true),
                NewLabel("lblPatientCaption", 80f, 292f, 170f, 18f, "Patient", true),
                NewLabel("lblDescriptionCaption", 250f, 292f, 320f, 18f, "Description", true),
                NewLabel("lblAmountCaption", 570f, 292f, 90f, 18f, "Amount", true, TextAlignment.TopRight),
                NewLabel("lblBalanceCaption", 660f, 292f, 90f, 18f, "Balance", true, TextAlignment.TopRight)
            });

            Detail = new DetailBand { Name = "Detail", HeightF = 18f };
            Detail.Controls.AddRange(new XRControl[]
            {
                NewLabel("lblDate", 0f, 0f, 80f, 18f, "", field: "Date"),
                NewLabel("lblPatient", 80f, 0f, 170f, 18f, "", field: "Patient"),
                NewLabel("lblDescription", 250f, 0f, 320f, 18f, "", field: "Description"),
                NewLabel("lblAmount", 570f, 0f, 90f, 18f, "", alignment: TextAlignment.TopRight, field: "Amount"),
                NewLabel("lblBalance", 660f, 0f, 90f, 18f, "", alignment: TextAlignment.TopRight, field: "Balance")
            });

            Bands.AddRange(new Band[] { TopMargin, ReportHeader, Detail, BottomMargin });
            Margins = new Margins(50, 50, 50, 50);
        }
    }
}
