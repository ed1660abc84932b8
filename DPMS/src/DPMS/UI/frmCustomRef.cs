/*
 * Lists active custom referrals in a grid and adds new ones through a second tab. The constructor
 * loads the list once and binds it. The first tab's Add clears the text box and switches tabs; the
 * second tab's Add saves a new active item, refreshes the grid and switches back.
 */
using System;
using System.Windows.Forms;
using DPMS.Business.Personal;
using DevExpress.Utils;

namespace DPMS.UI
{
	public partial class frmCustomRef : DevExpress.XtraEditors.XtraForm
	{
		public frmCustomRef()
		{
			if (m_vb6FormDefInstance == null)
			{
				m_vb6FormDefInstance = this;
			}
			InitializeComponent();
			// InitializeComponent does not wire Form_Load to the Load event, so it runs here once
			// the controls exist.
			Form_Load(null, null);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		public void Run()
		{
			DefInstance.ShowDialog();
		}

		private TRefsCustomList _RefList;

		private void Form_Load(object sender, System.EventArgs e)
		{
			if (_RefList == null)
			{
				_RefList = TRefsCustomList.Get(new TRefsCustomCriteria { RefActive = true });
			}
			tRefsCustomListBindingSource.DataSource = _RefList;
			this.xtraTabControl1.ShowTabHeader = DefaultBoolean.True;
		}

		private void m_Delete_Click(object sender, System.EventArgs e)
		{
		}

		private void m_Edit_Click(object sender, System.EventArgs e)
		{
		}

		private void simpleButton2_Click(object sender, System.EventArgs e)
		{
			xtraTabControl1.SelectedTabPage = xtraTabPage2;
			textEdit1.Text = string.Empty;
		}

		private void simpleButton3_Click(object sender, System.EventArgs e)
		{
			// Only an exactly empty description is rejected; whitespace-only text is saved.
			if (textEdit1.Text == string.Empty)
			{
				MessageBox.Show("Please fill in the description");
				return;
			}
			var newItem = _RefList.AddNew();
			newItem.RefDescription = textEdit1.Text;
			newItem.RefActive = true;
			_RefList.SaveItem(newItem);
			// Refreshes the grid so the saved item appears in its description-sorted place.
			tRefsCustomListBindingSource.ResetBindings(false);
			xtraTabControl1.SelectedTabPage = xtraTabPage1;
		}

		private void simpleButton4_Click(object sender, System.EventArgs e)
		{
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
		}

		private void simpleButton1_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
		}
	}
}
