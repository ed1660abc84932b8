/*
 * A repository item that registers "CapitalizedEdit" with DevExpress, pairing that name with the
 * editor class, this settings class, the text-edit view info and the painter.
 */
using DevExpress.Accessibility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DPMS.Controls.TextEdits
{
	[UserRepositoryItem("RegisterCapitalizedEdit")]
	public class RepositoryItemCapitalizedEdit : RepositoryItemTextEdit
	{
		static RepositoryItemCapitalizedEdit()
		{
			RegisterCapitalizedEdit();
		}

		#region Public Properties

		public override string EditorTypeName
		{
			get { return "CapitalizedEdit"; }
		}
		
		#endregion

		#region Public Methods

		public static void RegisterCapitalizedEdit()
		{
			// Both this static constructor and the editor's call this method; the name passed here
			// must match each EditorTypeName.
			EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("CapitalizedEdit", typeof(CapitalizedEdit), typeof(RepositoryItemCapitalizedEdit), typeof(DevExpress.XtraEditors.ViewInfo.TextEditViewInfo), new TextEditPainter(), true, 0, typeof(PopupEditAccessible)));
		}

		#endregion
	}
}
