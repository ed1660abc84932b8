/*
 * The settings side of MoneyEdit. It registers the editor with DevExpress and fixes both its
 * display format and its input mask to two-decimal currency. CreateEditor passes the repository
 * item's null-input setting to the editor, where AllowNull decides whether an empty entry stays
 * null or becomes zero. MoneyEditFormatInfo and MoneyEditMaskProperties carry the same "c2" format
 * as read-only defaults.
 */
using DevExpress.Accessibility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using System.ComponentModel;

namespace DPMS.Controls.TextEdits
{
	[UserRepositoryItem("RegisterMoneyEdit")]
	public class RepositoryItemMoneyEdit : RepositoryItemTextEdit
	{
		static RepositoryItemMoneyEdit()
		{
			RegisterMoneyEdit();
		}

		public RepositoryItemMoneyEdit()
		{
			// "c2" formats with the current culture's currency symbol and two decimals, so 1234.5
			// shows as $1,234.50 under en-US.
			this.DisplayFormat.FormatType = FormatType.Numeric;
			this.DisplayFormat.FormatString = "c2";
		}

		#region Public Methods

		public override BaseEdit CreateEditor()
		{
			MoneyEdit editor = (MoneyEdit)base.CreateEditor();
			// AllowNullInput is a three-state DefaultBoolean; ToBoolean(false) treats its Default
			// state as false, so only an explicit True lets the editor keep null.
			editor.AllowNull = this.AllowNullInput.ToBoolean(false);
			return editor;
		}

		public static void RegisterMoneyEdit()
		{
			EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("MoneyEdit", typeof(MoneyEdit), typeof(RepositoryItemMoneyEdit), typeof(DevExpress.XtraEditors.ViewInfo.TextEditViewInfo), new TextEditPainter(), true, 0, typeof(PopupEditAccessible)));
		}
		
		#endregion

		#region Public Properties

		public override string EditorTypeName { get => "MoneyEdit"; }

		#endregion

		/// <summary>
		/// Overriding this factory makes each repository item start from the numeric currency mask
		/// instead of the base default.
		/// </summary>
		protected override MaskProperties CreateMaskProperties() => new MoneyEditMaskProperties();

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			((ISupportInitialize)(this)).BeginInit();
			((ISupportInitialize)(this)).EndInit();
		}
	}

	public class MoneyEditFormatInfo : FormatInfo
	{

		/// <summary>
		/// Fixes the format to numeric currency with two decimals; the other constructors only pass
		/// their arguments to the base.
		/// </summary>
		public MoneyEditFormatInfo()
		{
			FormatType = DevExpress.Utils.FormatType.Numeric;
			FormatString = "c2";
		}

		public MoneyEditFormatInfo
			(DevExpress.Utils.IComponentLoading componentLoading, DevExpress.WebUtils.IViewBagOwner bagOwner, string objectPath) : base(componentLoading, bagOwner, objectPath)
		{
		}
		public MoneyEditFormatInfo(DevExpress.WebUtils.IViewBagOwner bagOwner, string objectPath) : base(bagOwner, objectPath)
		{
		}
		public MoneyEditFormatInfo(DevExpress.Utils.IComponentLoading componentLoading) : base(componentLoading)
		{
		}

		[System.ComponentModel.ReadOnly(true)]
		public override string FormatString { get => base.FormatString; set => base.FormatString = value; }

		[System.ComponentModel.ReadOnly(true)]
		public override FormatType FormatType { get => base.FormatType; set => base.FormatType = value; }
	}

	public class MoneyEditMaskProperties : MaskProperties
	{

		public MoneyEditMaskProperties()
		{
			this.MaskType = MaskType.Numeric;
			this.EditMask = "c2";
		}

		public MoneyEditMaskProperties(MaskProperties data) : base(data)
		{
		}

		/// <summary>
		/// ReadOnly(true) keeps designers from editing the mask in the property grid; code can
		/// still assign it.
		/// </summary>
		[System.ComponentModel.ReadOnly(true)]
		public override MaskType MaskType { get => base.MaskType; set => base.MaskType = value; }

		[System.ComponentModel.ReadOnly(true)]
		public override string EditMask { get => base.EditMask; set => base.EditMask = value; }
	}
}
