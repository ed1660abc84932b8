/*
 * Registers DPMSDateEdit with DevExpress and gives its repository item a regular-expression date
 * mask. The mask's pattern and type cannot be changed in the property grid.
 */
using DevExpress.Accessibility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;

namespace DPMS.Controls.TextEdits
{
	[UserRepositoryItem("RegisterDPMSDateEdit")]
	public class RepositoryItemDPMSDateEdit : RepositoryItemTextEdit
	{
		static RepositoryItemDPMSDateEdit()
		{
			RegisterDPMSDateEdit();
		}

		#region Public Methods

		public static void RegisterDPMSDateEdit()
		{
			EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("DPMSDateEdit", typeof(DPMSDateEdit), typeof(RepositoryItemDPMSDateEdit), typeof(DevExpress.XtraEditors.ViewInfo.TextEditViewInfo), new TextEditPainter(), true, 0, typeof(PopupEditAccessible)));
		}

		#endregion

		#region Public Properties

		public override string EditorTypeName
		{
			get { return "DPMSDateEdit"; }
		}
		
		#endregion

		/// <summary>
		/// Overriding this factory makes each new repository item start from the date mask below.
		/// </summary>
		protected override MaskProperties CreateMaskProperties() => new DPMSDateEditMaskProperties();
	}

	public class DPMSDateEditMaskProperties : MaskProperties
	{
		public DPMSDateEditMaskProperties()
		{
			this.MaskType = MaskType.RegEx;
			// Accepts month/day/year with a month of 1–12, a day up to 31 and a two- or four-digit
			// year; the mask checks form only, and the editor's DateTime parse decides whether the
			// date exists.
			this.EditMask = @"(0?[1-9]|1[012])/([012]?[1-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
		}

		public DPMSDateEditMaskProperties(MaskProperties data) : base(data)
		{
		}

		/// <summary>
		/// ReadOnly(true) shows these in the property grid but does not let the designer edit them.
		/// </summary>
		[System.ComponentModel.ReadOnly(true)]
		public override MaskType MaskType { get => base.MaskType; set => base.MaskType = value; }

		[System.ComponentModel.ReadOnly(true)]
		public override string EditMask { get => base.EditMask; set => base.EditMask = value; }
	}
}
