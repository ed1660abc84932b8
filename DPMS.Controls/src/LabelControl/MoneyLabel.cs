/*
 * A label that shows a money amount and keeps it as a decimal. Setting MoneyValue writes currency
 * text with two decimals. Setting Text also updates the decimal when the text, with dollar signs
 * removed, parses.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace DPMS.Controls.LabelControl
{
	public class MoneyLabel : DevExpress.XtraEditors.LabelControl
	{
		public MoneyLabel()
		{
			base.Text = "$0.00";
		}

		[Browsable(true)]
		[DefaultValue("attribute Default")]
		[Description("Desc")]
		public string Text
		{
			get => base.Text;
			set
			{
				// Text that does not parse is still shown, but the previous decimal is kept.
				if (decimal.TryParse(value?.Replace("$", ""), out decimal moneyResult))
					this._moneyValue = moneyResult;
				base.Text = value;
			}
		}

		[Bindable(true)]
		[Browsable(true)]
		[Description("Desc")]
		public decimal MoneyValue
		{
			get => this._moneyValue;
			set
			{
				base.Text = string.Format("{0:c2}", value);
				this._moneyValue = value;
			}
		}

		private decimal _moneyValue;
	}
}
