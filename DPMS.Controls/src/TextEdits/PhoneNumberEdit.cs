/*
 * A phone editor that fills in a default area code on entry and clears it on leave if nothing more
 * was typed. OnEnter and OnClick both move the caret to just after the last digit. EditValue
 * strips parentheses and hyphens on read, while PhoneValue returns the stored value unchanged.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace DPMS.Controls.TextEdits
{
	public class PhoneNumberEdit : TextEdit
	{
		static PhoneNumberEdit()
		{
			RepositoryItemPhoneNumberEdit.RegisterPhoneNumberEdit();
		}

		public PhoneNumberEdit()
		{
			this.Properties.NullValuePrompt = "(___)___-____";
			this.Properties.NullValuePromptShowForEmptyValue = false;
		}

		#region Public Properties

		public override string EditorTypeName
		{
			get { return "PhoneNumberEdit"; }
		}


		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public new RepositoryItemPhoneNumberEdit Properties
		{
			get { return base.Properties as RepositoryItemPhoneNumberEdit; }
		}
		#endregion

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			SetCursorToLastCharacter();
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			ProcessAreaCode();
			SetCursorToLastCharacter();
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			// EditValue reads as digits only, so a box that holds just the filled-in area code
			// matches and is emptied.
			if (EditValue.ToString() == DefaultAreaCode)
				EditValue = string.Empty;
		}

		#region Cursor handling

		private void ProcessAreaCode()
		{
			if ((this.EditValue == null) || (string.IsNullOrWhiteSpace(this.EditValue.ToString())))
				this.EditValue = DefaultAreaCode;
		}

		private void SetCursorToLastCharacter()
		{
			if ((this.EditValue == null) || string.IsNullOrWhiteSpace(this.EditValue.ToString()))
			{
				this.Select(0, 0);
				return;
			}

			// Under ten characters the caret goes just after the last digit in Text, so
			// "(555)12_-____" puts it at 7; with no digits LastIndexOfAny gives -1 and the caret
			// lands at 0.
			if (this.PhoneValue.Length < 10)
				this.Select(this.Text.LastIndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }) + 1, 0);
		}

		#endregion

		public string PhoneValue
		{
			get
			{
				return (base.EditValue == null || string.IsNullOrWhiteSpace(base.EditValue.ToString())) ? string.Empty : base.EditValue.ToString();
			}
		}

		private string _DefaultAreaCode;
		public string DefaultAreaCode
		{
			get
			{
				return this._DefaultAreaCode;
			}
			set
			{
				// Keeps only the first three characters, so "5551234" becomes "555"; shorter or
				// blank input becomes empty, and ProcessAreaCode then fills in nothing.
				if (!string.IsNullOrWhiteSpace(value) && (value.Length >= 3))
					this._DefaultAreaCode = value.Substring(0, 3);
				else
					this._DefaultAreaCode = string.Empty;
			}
		}

		public override object EditValue
		{
			get
			{
				// Null reads as empty, so this getter never returns null.
				return base.EditValue == null ? string.Empty : base.EditValue.ToString().Replace("(", "").Replace(")", "").Replace("-", "");
			}
			set
			{
				base.EditValue = value;
			}
		}
	}
}
