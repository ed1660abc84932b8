/*
 * A right-aligned currency editor whose EditValue is stored as a decimal, or as null only when
 * AllowNull is set. MoneyValue reads and writes through that setter. The repository item copies
 * its null-input setting into AllowNull when it creates the editor.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DPMS.Controls.TextEdits
{
	public class MoneyEdit : TextEdit
	{
		static MoneyEdit()
		{
			RepositoryItemMoneyEdit.RegisterMoneyEdit();
		}

		public MoneyEdit()
		{
			this.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			// This writes to base.EditValue directly, so the starting zero skips the parse in the
			// override.
			base.EditValue = decimal.Zero;
		}

		#region Public Properties

		public override string EditorTypeName { get { return "MoneyEdit"; } }


		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public new RepositoryItemMoneyEdit Properties { get { return base.Properties as RepositoryItemMoneyEdit; } }

		public decimal MoneyValue
		{
			// EditValue holds null when AllowNull is true and the entry is empty; that reads as zero.
			get => (decimal)(EditValue ?? 0M);
			set => this.EditValue = value;
		}

		[Category("Behavior")]
		[Description("Allows the value of EditValue to return a null value.  Otherwise null values will be returned as zero.")]
		[DefaultValue(false)]
		public bool AllowNull
		{
			get => _AllowNull;
			set => _AllowNull = value;
		}
		private bool _AllowNull = false;
		#endregion

		public override object EditValue
		{
			get => base.EditValue;
			set
			{
				if (value != null)
				{
					// A failed parse leaves result at zero, so "abc" stores 0; with the default
					// number styles a currency symbol, as in "$5.00", also fails and stores 0.
					decimal.TryParse(value.ToString(), out decimal result);
					base.EditValue = result;
				}
				else
					if (AllowNull)
						base.EditValue = null;
				else
					base.EditValue = 0M;
			}
		}
	}
}
