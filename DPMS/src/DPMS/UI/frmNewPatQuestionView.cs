/*
 * Shows a read-only dialog listing one patient's questionnaire answers, each beside its question
 * caption. FillAnswers loads the patient, that patient's custom data values and every custom data
 * design, joins them into Question/Answer rows for the grid, then shows this form modally. The
 * static DefInstance holds one shared form, created when none exists or the stored one is
 * disposed.
 */
using System.Collections.Generic;
using System.Linq;

namespace DPMS.UI
{
	public class frmNewPatQuestionView : DevExpress.XtraEditors.XtraForm
	{
		private DPMS.Business.Personal.TPat pat;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Backing field for DefInstance.
		/// </summary>
		private static frmNewPatQuestionView m_vb6FormDefInstance;
		private DevExpress.XtraEditors.LabelControl lblPatientName;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private DevExpress.XtraGrid.GridControl gcQuestions;
		private DevExpress.XtraGrid.Views.Grid.GridView gvQuestions;
		private DevExpress.XtraGrid.Columns.GridColumn columnQuestions;
		private DevExpress.XtraGrid.Columns.GridColumn columnAnswers;

		public frmNewPatQuestionView()
		{
			// The first form constructed becomes the shared instance; later ones leave it
			// unchanged.
			if (m_vb6FormDefInstance == null)
			{
				m_vb6FormDefInstance = this;
			}
			InitializeComponent();
		}

		/// <summary>
		/// Returns only after the dialog closes, because ShowDialog is modal.
		/// </summary>
		public void FillAnswers(int PatsNumber)
		{
            pat = DPMS.Business.Personal.TPat.GetByPatsNumber(PatsNumber);
            var answers = DPMS.Business.Personal.TCustomDataValueList.Get(new DPMS.Business.Personal.TCustomDataValueCriteria() { PatsNumber = PatsNumber });
            var questions = DPMS.Business.Personal.TCustomDataDesignList.GetAll();
            // Inner join on FieldID: an answer whose FieldID has no matching question is dropped,
            // and a FieldID shared by two questions shows that answer twice.
            var merged = answers.Join(questions, a => a.FieldID, b => b.FieldID, (a, b) => new { Question = b.Caption, Answer = a.Value }).ToList();
            // Grid columns bind by FieldName, so renaming Question or Answer in the anonymous type
            // leaves those columns blank.
            gcQuestions.DataSource = merged;
            lblPatientName.Text = pat.NameLF;
            // This makes this object the shared DefInstance and shows it, so the grid and label
            // filled above are on the form shown.
            DefInstance = this;
            DefInstance.MdiParent = MdiParent;
			DefInstance.ShowDialog();
		}

		public static frmNewPatQuestionView DefInstance
		{
			get
			{
				// A disposed instance is replaced, so a closed form is never reshown.
				if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
				{
					m_vb6FormDefInstance = new frmNewPatQuestionView();
				}
				return m_vb6FormDefInstance;
			}
			set
			{
				m_vb6FormDefInstance = value;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Closing needs no click handler: btnClose returns DialogResult.Cancel and is the
		/// CancelButton, so clicking it or pressing Escape ends ShowDialog.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewPatQuestionView));
			this.lblPatientName = new DevExpress.XtraEditors.LabelControl();
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.gcQuestions = new DevExpress.XtraGrid.GridControl();
			this.gvQuestions = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.columnQuestions = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnAnswers = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.gcQuestions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvQuestions)).BeginInit();
			this.SuspendLayout();
			// 
			// lblPatientName
			// 
			this.lblPatientName.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblPatientName.Location = new System.Drawing.Point(12, 12);
			this.lblPatientName.Name = "lblPatientName";
			this.lblPatientName.Size = new System.Drawing.Size(76, 19);
			this.lblPatientName.TabIndex = 0;
			this.lblPatientName.Text = "Patient:  ";
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.Location = new System.Drawing.Point(254, 381);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "Close";
			// 
			// gcQuestions
			// 
			this.gcQuestions.Cursor = System.Windows.Forms.Cursors.Default;
			this.gcQuestions.Location = new System.Drawing.Point(12, 47);
			this.gcQuestions.MainView = this.gvQuestions;
			this.gcQuestions.Name = "gcQuestions";
			this.gcQuestions.Size = new System.Drawing.Size(570, 310);
			this.gcQuestions.TabIndex = 2;
			this.gcQuestions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvQuestions});
			// 
			// gvQuestions
			// 
			this.gvQuestions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.columnQuestions,
			this.columnAnswers});
			this.gvQuestions.GridControl = this.gcQuestions;
			this.gvQuestions.Name = "gvQuestions";
			this.gvQuestions.OptionsBehavior.Editable = false;
			this.gvQuestions.OptionsBehavior.ReadOnly = true;
			this.gvQuestions.OptionsView.ShowGroupPanel = false;
			this.gvQuestions.OptionsView.ShowIndicator = false;
			// 
			// columnQuestions
			// 
			this.columnQuestions.Caption = "Questions";
			this.columnQuestions.FieldName = "Question";
			this.columnQuestions.Name = "columnQuestions";
			this.columnQuestions.Visible = true;
			this.columnQuestions.VisibleIndex = 0;
			this.columnQuestions.Width = 398;
			// 
			// columnAnswers
			// 
			this.columnAnswers.Caption = "Answers";
			this.columnAnswers.FieldName = "Answer";
			this.columnAnswers.Name = "columnAnswers";
			this.columnAnswers.Visible = true;
			this.columnAnswers.VisibleIndex = 1;
			this.columnAnswers.Width = 300;
			// 
			// frmNewPatQuestionView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(594, 425);
			this.ControlBox = false;
			this.Controls.Add(this.gcQuestions);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lblPatientName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmNewPatQuestionView";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "New Patient Questionnaire";
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)(this.gcQuestions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvQuestions)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
