/*
 * Shows a modal dialog that records a discount against one ledger line. NewEntry builds a new TAR
 * whose amount is the line's remaining amount negated, fills the three balance labels, binds the
 * TAR and the line to the form's binding sources and shows the form. The OK handler needs a
 * validated user, then saves a valid TAR and applies its amount to the line's transaction number.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Security;
using Csla;
using DPMS.Business.Financial;

namespace DPMS.UI.Forms
{
    public partial class frmDiscount : DevExpress.XtraEditors.XtraForm
    {
        public frmDiscount()
        {
            InitializeComponent(); 
        }

        internal static void NewEntry(FinLine finLine)
        {
            using (frmDiscount discountForm = new frmDiscount())
            {
                TAR discount = TAR.Factory.StartNewCore(CodeType.NEW_DISCOUNT_3, 3, discountForm.loginUserControl1.CurrentValidatedUser);
                discount.ARPatsNumber = finLine.PatNum;

                discount.ARReference = finLine.ArTransNumber.ToString();
                discount.ARAuxRef1 = finLine.ArTransNumber;
                // The discount takes the whole remaining amount: an ArAmount of 150 gives an
                // ARAmount of -150, so the new balance label shows 0.
                discount.ARAmount = -finLine.ArAmount;

                discountForm.lblRemaining.Text = finLine.ArAmount.ToString("c");
                discountForm.lblDiscount.Text = discount.ARAmount.ToString("c");
                discountForm.lblNewBalance.Text = (discount.ARAmount + finLine.ArAmount).ToString("c");

                discountForm.bsDiscountTAR.DataSource = discount;
                discountForm.bsFinLine.DataSource = finLine;
                discountForm.ShowDialog();
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
			if (loginUserControl1.CurrentValidatedUser != null)
			{
				TAR discount = bsDiscountTAR.DataSource as TAR;
				FinLine finLine = bsFinLine.DataSource as FinLine;

				if (discount.IsValid)
				{
					discount.ApplyEdit();
					// Csla's Save returns the saved object, so the reference is replaced before
					// its amount is applied.
					discount = discount.Save();
					DiscountApplier discountApplier = new DiscountApplier();
					// Applies the full discount amount to the line's transaction number.
					discountApplier.AddApplyTo(discount.ARAmount, null, finLine.ArTransNumber);
					discountApplier.Apply(discount);
					DialogResult = DialogResult.OK; 
				}
				else
				{
					// Refreshes the bound values so the error provider, which reads bsDiscountTAR,
					// shows the rule failures while the dialog stays open.
					bsDiscountTAR.ResetBindings(true);
				}
			}

        }
    }
}
