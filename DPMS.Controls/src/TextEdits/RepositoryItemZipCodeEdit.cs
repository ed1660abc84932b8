/*
 * Registers ZipCodeEdit with DevExpress and supplies a fixed regular-expression mask for a
 * five-digit zip code with an optional extension that starts with a hyphen.
 */
using DevExpress.Accessibility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;

namespace DPMS.Controls.TextEdits
{
	[UserRepositoryItem("RegisterZipCodeEdit")]
	public class RepositoryItemZipCodeEdit : RepositoryItemTextEdit
	{
		static RepositoryItemZipCodeEdit()
		{
			RegisterZipCodeEdit();
		}

		#region Public Methods

		public static void RegisterZipCodeEdit()
		{
			EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("ZipCodeEdit", typeof(ZipCodeEdit), typeof(RepositoryItemZipCodeEdit), typeof(DevExpress.XtraEditors.ViewInfo.TextEditViewInfo), new TextEditPainter(), true, 0, typeof(PopupEditAccessible)));
		}

		#endregion

		#region Public Properties

		public override string EditorTypeName
		{
			get { return "ZipCodeEdit"; }
		}

		#endregion

		/// <summary>
		/// Each new repository item starts from the zip mask through this factory.
		/// </summary>
		protected override MaskProperties CreateMaskProperties() => new ZipCodeEditMaskProperties();
	}

	public class ZipCodeEditMaskProperties : MaskProperties
	{
		public ZipCodeEditMaskProperties()
		{
			this.MaskType = MaskType.RegEx;
			this.EditMask = @"\d{5}(-\d{4}?)?";
			// Without literals the stored value leaves out the hyphen; a blank entry is accepted
			// on leave, and the mask also formats the display when the box is not focused.
			this.SaveLiteral = false;
			this.IgnoreMaskBlank = true;
			this.UseMaskAsDisplayFormat = true;
		}

		public ZipCodeEditMaskProperties(MaskProperties data) : base(data)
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
