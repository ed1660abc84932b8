/*
 * Registers PhoneNumberEdit with DevExpress and gives its repository item a fixed
 * regular-expression mask for ten-digit numbers written as (ddd)ddd-dddd.
 */
using DevExpress.Accessibility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;

namespace DPMS.Controls.TextEdits
{
	[UserRepositoryItem("RegisterPhoneNumberEdit")]
	public class RepositoryItemPhoneNumberEdit : RepositoryItemTextEdit
	{
		static RepositoryItemPhoneNumberEdit()
		{
			RegisterPhoneNumberEdit();
		}

		#region Public Methods

		public static void RegisterPhoneNumberEdit()
		{
			EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("PhoneNumberEdit", typeof(PhoneNumberEdit), typeof(RepositoryItemPhoneNumberEdit), typeof(DevExpress.XtraEditors.ViewInfo.TextEditViewInfo), new TextEditPainter(), true, 0, typeof(PopupEditAccessible)));
		}

		#endregion

		#region Public Properties

		public override string EditorTypeName
		{
			get { return "PhoneNumberEdit"; }
		}

		#endregion

		/// <summary>
		/// Each new repository item starts from the phone mask through this factory.
		/// </summary>
		protected override MaskProperties CreateMaskProperties() => new PhoneNumberEditMaskProperties();
	}

	public class PhoneNumberEditMaskProperties : MaskProperties
	{
		public PhoneNumberEditMaskProperties()
		{
			this.MaskType = MaskType.RegEx;
			this.EditMask = @"\((\d{3})\)\d{3}-\d{4}";
			// With SaveLiteral false, typing 5551234567 stores only those ten digits, while
			// UseMaskAsDisplayFormat still shows (555)123-4567; IgnoreMaskBlank lets the box be
			// left empty.
			this.SaveLiteral = false;
			this.IgnoreMaskBlank = true;
			this.UseMaskAsDisplayFormat = true;
		}

		public PhoneNumberEditMaskProperties(MaskProperties data) : base(data)
		{
		}

		/// <summary>
		/// ReadOnly(true) stops designers from changing the mask type and pattern in the property
		/// grid.
		/// </summary>
		[System.ComponentModel.ReadOnly(true)]
		public override MaskType MaskType { get => base.MaskType; set => base.MaskType = value; }

		[System.ComponentModel.ReadOnly(true)]
		public override string EditMask { get => base.EditMask; set => base.EditMask = value; }
	}
}
