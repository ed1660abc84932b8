/*
 * A zip code editor that reports its value with the hyphen removed. On entry it puts the caret
 * after the last digit so an incomplete code can be continued. ReadOnly and RawText map older
 * text-box members onto Enabled and ZipValue.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace DPMS.Controls.TextEdits
{
	public class ZipCodeEdit : TextEdit
	{
		#region Resurrected legacy properties

		/// <summary>
		/// This inverts Enabled, so setting ReadOnly disables the whole control instead of only
		/// blocking edits.
		/// </summary>
		[Obsolete("Provided for easier conversion from TextBox, use Enabled instead")]
		public bool ReadOnly { get => !this.Enabled; set => this.Enabled = !value; }

		[Obsolete("Provided for easier conversion from TextBox, use ZipValue instead")]
		public string RawText { get => this.ZipValue; }

		#endregion

		#region New Members

		public string ZipValue { get => this.EditValue == null ? string.Empty : this.EditValue.ToString(); }

		#endregion

		static ZipCodeEdit()
		{
			RepositoryItemZipCodeEdit.RegisterZipCodeEdit();
		}

		public ZipCodeEdit()
		{
			this.Properties.NullValuePrompt = "_____-____";
			this.Properties.NullValuePromptShowForEmptyValue = false;
		}

		#region Public Properties

		public override string EditorTypeName
		{
			get { return "ZipCodeEdit"; }
		}


		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public new RepositoryItemZipCodeEdit Properties
		{
			get { return base.Properties as RepositoryItemZipCodeEdit; }
		}
		#endregion

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			if (this.EditValue != null)
			{
				if (string.IsNullOrWhiteSpace(this.EditValue.ToString()))
					this.Select(0, 0);
				else
				{
					// Under nine characters the caret goes after the last digit in Text; a full
					// nine-digit code keeps the default caret, and a blank value puts it at 0.
					if (this.ZipValue.Length < 9)
						this.Select(this.Text.LastIndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }) + 1, 0);
				}
			}
		}

		public override object EditValue
		{
			get
			{
				// Strips hyphens and returns empty for null, so neither ZipValue nor EditValue is
				// ever null.
				return base.EditValue == null ? string.Empty : base.EditValue.ToString().Replace("-", "");
			}
			set
			{
				base.EditValue = value;
			}
		}
	}
}
