/*
 * Shows one patient database question as a bordered row: the question text plus one answer editor.
 * The editor is picked on Load by the item's AnswerType and is two-way bound to the item, so
 * answers are written as they change. An answer type other than the three handled shows only the
 * question. Optionally, the editor is moved next to the measured question text.
 */
using DPMS.Business.Personal;
using DPMS.Business.Utilities.Drawing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace DPMS.UI.UserControls
{
    public class ucPatientDatabaseItem : XtraUserControl
    {
        #region Private Variables
        /// <summary>
        /// Holds the question and answer that the Load handler binds to.
        /// </summary>
        PatientDatabaseItem _Item;
        /// <summary>
        /// When true, SetLeftBasedOnLabel moves the answer editor to the right of the question
        /// text. When false, the editor keeps its designer position.
        /// </summary>
        bool _UseMeasuredStrings;
        #endregion

        #region Constructors
        private ucPatientDatabaseItem()
            : base()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Only stores the item; the label and bindings are set in the Load handler.
        /// </summary>
        public ucPatientDatabaseItem(PatientDatabaseItem Item): this()
        {
            _Item = Item;
        }
        #endregion

        private void ucPatientDatabaseItem_Load(object sender, EventArgs e)
        {
            lblQuestion.Text = _Item.Question;

            // All three editors sit at the same designer position, so only the one matching the
            // type is made visible.
            switch (_Item.AnswerType)
            {
                case PatientDatabaseType.Text:
                    txtAnswer.Visible = true;
                    txtAnswer.DataBindings.Add("Text", _Item, "AnswerAsString", false, DataSourceUpdateMode.OnPropertyChanged);
                    SetLeftBasedOnLabel(txtAnswer);
                    break;
                case PatientDatabaseType.DropdownList:
                    cboAnswer.Visible = true;
                    // The lookup's choices come from the item's ComboAnswers list.
                    cboAnswer.Properties.DataSource = _Item.ComboAnswers;
                    // Caps the visible dropdown rows at 7. For example, 3 answers give 3 rows and
                    // 12 answers give 7.
                    cboAnswer.Properties.DropDownRows = Math.Min(7, _Item.ComboAnswers.Count);
                    cboAnswer.DataBindings.Add("EditValue", _Item, "AnswerAsString", false, DataSourceUpdateMode.OnPropertyChanged);
                    SetLeftBasedOnLabel(cboAnswer);
                    break;
                case PatientDatabaseType.CheckBox :
                    chkAnswer.Visible = true;
                    // The check box binds to AnswerAsBool, while the text and lookup editors share
                    // AnswerAsString.
                    chkAnswer.DataBindings.Add("Checked", _Item, "AnswerAsBool", false, DataSourceUpdateMode.OnPropertyChanged);
                    SetLeftBasedOnLabel(chkAnswer);
                    break;
                default:
                    break;
            }
            
        }

        private void SetLeftBasedOnLabel(Control AnswerControl)
        {
            if (_UseMeasuredStrings)
            {
                LabelControl lblTest = lblQuestion;
                // The text is measured in the label's own font. For example, a width of 150.4
                // gives Left = 150 + 10 = 160.
                SizeF sfStringSize = lblTest.CreateGraphics().MeasureString(lblTest.Text, lblTest.Font);
                int iBuff = 10;
                AnswerControl.Left = (int)sfStringSize.Width + iBuff;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Draws the same rounded border as the merge row, kept inside the right and bottom
            // edges.
            GraphicsPath gp = RoundedRectangle.Create(
                 0, 0,
                 Width - 1, Height - 1);
            e.Graphics.DrawPath(Pens.LightGray, gp);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblQuestion = new DevExpress.XtraEditors.LabelControl();
            this.txtAnswer = new DevExpress.XtraEditors.TextEdit();
            this.chkAnswer = new DevExpress.XtraEditors.CheckEdit();
            this.cboAnswer = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnswer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnswer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAnswer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblQuestion
            // 
            this.lblQuestion.Location = new System.Drawing.Point(4, 8);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(63, 13);
            this.lblQuestion.TabIndex = 0;
            this.lblQuestion.Text = "labelControl1";
            // 
            // txtAnswer
            // 
            this.txtAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnswer.Location = new System.Drawing.Point(771, 5);
            this.txtAnswer.Name = "txtAnswer";
            this.txtAnswer.Size = new System.Drawing.Size(250, 20);
            this.txtAnswer.TabIndex = 1;
            this.txtAnswer.Visible = false;
            // 
            // chkAnswer
            // 
            this.chkAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAnswer.Location = new System.Drawing.Point(771, 5);
            this.chkAnswer.Name = "chkAnswer";
            this.chkAnswer.Properties.Caption = "";
            this.chkAnswer.Size = new System.Drawing.Size(250, 19);
            this.chkAnswer.TabIndex = 2;
            this.chkAnswer.Visible = false;
            // 
            // cboAnswer
            // 
            this.cboAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAnswer.Location = new System.Drawing.Point(771, 5);
            this.cboAnswer.Name = "cboAnswer";
            this.cboAnswer.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboAnswer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAnswer.Properties.NullText = "";
            this.cboAnswer.Properties.NullValuePrompt = "Please choose an answer...";
            this.cboAnswer.Properties.NullValuePromptShowForEmptyValue = true;
            this.cboAnswer.Properties.ShowFooter = false;
            this.cboAnswer.Properties.ShowHeader = false;
            this.cboAnswer.Size = new System.Drawing.Size(250, 20);
            this.cboAnswer.TabIndex = 3;
            this.cboAnswer.Visible = false;
            // 
            // ucPatientDatabaseItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboAnswer);
            this.Controls.Add(this.chkAnswer);
            this.Controls.Add(this.txtAnswer);
            this.Controls.Add(this.lblQuestion);
            this.Name = "ucPatientDatabaseItem";
            this.Size = new System.Drawing.Size(1024, 32);
            this.Load += new System.EventHandler(this.ucPatientDatabaseItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtAnswer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnswer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAnswer.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblQuestion;
        private DevExpress.XtraEditors.TextEdit txtAnswer;
        private DevExpress.XtraEditors.CheckEdit chkAnswer;
        private DevExpress.XtraEditors.LookUpEdit cboAnswer;
        #endregion
    }
}
