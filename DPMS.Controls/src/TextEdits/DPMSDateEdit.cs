/*
 * A date editor that turns every assigned value into the current culture's short date string, or
 * into null when the value does not parse. DateValue parses that string back into a nullable
 * DateTime, so reads and writes go through the same parse.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DPMS.Controls.TextEdits
{
	[DisplayName("DateEdit")]
	public class DPMSDateEdit : TextEdit
	{
		static DPMSDateEdit()
		{
			RepositoryItemDPMSDateEdit.RegisterDPMSDateEdit();
		}

		public DPMSDateEdit()
		{
			// The placeholder shows for empty values as well as for null.
			this.Properties.NullValuePrompt = "__/__/____";
			this.Properties.NullValuePromptShowForEmptyValue = true;
		}

		#region Public Properties

		public override string EditorTypeName
		{
			get { return "DPMSDateEdit"; }
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public new RepositoryItemDPMSDateEdit Properties
		{
			get { return base.Properties as RepositoryItemDPMSDateEdit; }
		}
		
		public DateTime? DateValue
		{
			get
			{
				if (this.EditValue == null)
					return null;

				if (DateTime.TryParse(this.EditValue.ToString(), out DateTime result))
					return result;
				else
					return null;
			}
			set
			{
				this.EditValue = value;
			}
		}

		#endregion

		public override object EditValue
		{
			get => base.EditValue;
			set
			{
				if (value != null)
				{
					// A DateTime or a parseable string is stored as text, not as a DateTime;
					// anything else, such as an empty string, becomes null.
					if (DateTime.TryParse(value.ToString(), out DateTime result))
						base.EditValue = result.ToShortDateString();
					else
						base.EditValue = null;
				}
				else
					base.EditValue = null;						
			}
		}
		
	}
}
