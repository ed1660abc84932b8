using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Notes;

namespace DPMS.Controls.MemoEdits
{
	/// <summary>
	/// A memo edit for notes that offers the note templates on its context menu when UseTemplates is set:
	/// choosing one puts its text at the caret. TemplateCategory (a NoteTemplateCategory name) limits the
	/// templates offered to that category; without one all are offered.
	/// </summary>
	public class TemplateMemoEdit : MemoEdit
	{
		#region Construction / Destruction

		public TemplateMemoEdit()
		{
			_TemplateMenu.Opening += TemplateMenu_Opening;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_TemplateMenu.Dispose();
			base.Dispose(disposing);
		}

		#endregion

		#region Public Properties

		[Category("Templates"), DefaultValue(false)]
		public bool UseTemplates
		{
			get
			{
				return _UseTemplates;
			}
			set
			{
				_UseTemplates = value;
				ContextMenuStrip = value ? _TemplateMenu : null;
			}
		}
		private bool _UseTemplates;

		[Category("Templates"), DefaultValue(null)]
		public string TemplateCategory { get; set; }

		#endregion

		#region Private Methods

		private readonly ContextMenuStrip _TemplateMenu = new ContextMenuStrip();

		void TemplateMenu_Opening(object sender, CancelEventArgs e)
		{
			_TemplateMenu.Items.Clear();
			if (Properties.ReadOnly)
			{
				e.Cancel = true;
				return;
			}
			NoteTemplateCategory category;
			NoteTemplateList templates = Enum.TryParse(TemplateCategory, true, out category)
				? NoteTemplateList.GetNotesByCategory(category)
				: NoteTemplateList.GetAll();
			foreach (NoteTemplate template in templates)
			{
				NoteTemplate chosen = template;
				_TemplateMenu.Items.Add(template.TemplateTitle, null, (s, a) => SelectedText = chosen.TemplateDefinition);
			}
			e.Cancel = _TemplateMenu.Items.Count == 0;
		}

		#endregion
	}
}
