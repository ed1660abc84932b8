/*
 * Shows one merge row with a label, the current and compare values on two radio-style check edits,
 * and an accepted value in either a text box or a Yes/No radio group. Every binding writes to the
 * shared MergeItem as soon as a property changes. Checking a radio copies its value into
 * AcceptedValue. Editing the accepted value re-checks whichever radio holds the same text. OnPaint
 * draws a light grey rounded border after the base paint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.OnlineServices.Merge;
using DPMS.Business.Utilities.Drawing;

namespace DPMS.UI.UserControls
{
    public class ucMergeItem<T> : XtraUserControl
    {
        #region Private Variables
        /// <summary>
        /// The item that all bindings and handlers read and write.
        /// </summary>
        MergeItem<T> _Item;
        /// <summary>
        /// Picks the accepted-value editor: true for the Yes/No radio group, false for the text
        /// box.
        /// </summary>
        bool _UseRadioGroup;
        #endregion
        #region Private UI Controls
        private LabelControl lblLabel;
        private TextEdit txtAccepted;
        private CheckEdit rdoCurrent;
        private CheckEdit rdoCompare;
        private BindingSource bsMergeItem;
        private RadioGroup rdgAccepted;
        #endregion
        #region Constructors
        /// <summary>
        /// Private so every instance goes through the public constructor, which needs the controls
        /// created here.
        /// </summary>
        private ucMergeItem() : base()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so the controls exist before bindings
        /// are added to them.
        /// </summary>
        public ucMergeItem(MergeItem<T> Item, bool UseRadioGroup = false) : this()
        {
            _Item = Item;
            _UseRadioGroup = UseRadioGroup;

            lblLabel.DataBindings.Add("Text", _Item, "Label", false, DataSourceUpdateMode.OnPropertyChanged);
            rdoCurrent.DataBindings.Add("Text", _Item, "CurrentValue", false, DataSourceUpdateMode.OnPropertyChanged);
            rdoCompare.DataBindings.Add("Text", _Item, "CompareValue", false, DataSourceUpdateMode.OnPropertyChanged);
            // Both accepted editors start hidden in the designer. Only the chosen one is shown and
            // bound.
            if (_UseRadioGroup)
            {
                rdgAccepted.Visible = true;
                // The group binds EditValue, so AcceptedValue receives the item values "Yes" or
                // "No".
                rdgAccepted.DataBindings.Add("EditValue", _Item, "AcceptedValue", false, DataSourceUpdateMode.OnPropertyChanged);
            }
            else
            {
                txtAccepted.Visible = true;
                txtAccepted.DataBindings.Add("Text", _Item, "AcceptedValue", false, DataSourceUpdateMode.OnPropertyChanged);
            }
            
            
        }
        #endregion
        private void txtAccepted_EditValueChanged(object sender, EventArgs e)
        {
            // Plain string equality decides the checks. If the typed text matches neither value,
            // both radios are set unchecked.
            rdoCurrent.Checked = _Item.CurrentValue == txtAccepted.Text;
            rdoCompare.Checked = _Item.CompareValue == txtAccepted.Text;
        }
        private void rdgAccepted_EditValueChanged(object sender, EventArgs e)
        {
            // The selected item's value is compared as a string with the current and compare
            // values.
            rdoCurrent.Checked = _Item.CurrentValue == rdgAccepted.EditValue.ToString();
            rdoCompare.Checked = _Item.CompareValue == rdgAccepted.EditValue.ToString();
        }

        /// <summary>
        /// AcceptedValue is written only when this radio becomes checked. When it is unchecked,
        /// because its partner in RadioGroupIndex 1 was checked, nothing is written.
        /// </summary>
        private void rdoCurrent_CheckedChanged(object sender, EventArgs e)
        {
            //Prevent a locking state 
            if (rdoCurrent.Checked)
            {
                _Item.AcceptedValue = _Item.CurrentValue;
            }
        }

        /// <summary>
        /// Mirrors rdoCurrent_CheckedChanged for the compare value.
        /// </summary>
        private void rdoCompare_CheckedChanged(object sender, EventArgs e)
        {
            //Prevent a locking state 
            if (rdoCompare.Checked)
            {
                _Item.AcceptedValue = _Item.CompareValue;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The path ends at Width - 1 and Height - 1, so the right and bottom edges fall inside
            // the drawable area.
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
            this.components = new System.ComponentModel.Container();
            this.lblLabel = new DevExpress.XtraEditors.LabelControl();
            this.txtAccepted = new DevExpress.XtraEditors.TextEdit();
            this.rdoCurrent = new DevExpress.XtraEditors.CheckEdit();
            this.rdoCompare = new DevExpress.XtraEditors.CheckEdit();
            this.bsMergeItem = new System.Windows.Forms.BindingSource(this.components);
            this.rdgAccepted = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccepted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCompare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMergeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgAccepted.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLabel
            // 
            this.lblLabel.Location = new System.Drawing.Point(4, 8);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(63, 13);
            this.lblLabel.TabIndex = 0;
            this.lblLabel.Text = "labelControl1";
            // 
            // txtAccepted
            // 
            this.txtAccepted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccepted.Location = new System.Drawing.Point(813, 5);
            this.txtAccepted.Name = "txtAccepted";
            this.txtAccepted.Size = new System.Drawing.Size(206, 20);
            this.txtAccepted.TabIndex = 2;
            this.txtAccepted.Visible = false;
            this.txtAccepted.EditValueChanged += new System.EventHandler(this.txtAccepted_EditValueChanged);
            // 
            // rdoCurrent
            // 
            this.rdoCurrent.Location = new System.Drawing.Point(385, 5);
            this.rdoCurrent.Name = "rdoCurrent";
            this.rdoCurrent.Properties.Caption = "";
            this.rdoCurrent.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdoCurrent.Properties.RadioGroupIndex = 1;
            this.rdoCurrent.Size = new System.Drawing.Size(208, 19);
            this.rdoCurrent.TabIndex = 3;
            this.rdoCurrent.TabStop = false;
            this.rdoCurrent.CheckedChanged += new System.EventHandler(this.rdoCurrent_CheckedChanged);
            // 
            // rdoCompare
            // 
            this.rdoCompare.Location = new System.Drawing.Point(599, 6);
            this.rdoCompare.Name = "rdoCompare";
            this.rdoCompare.Properties.Caption = "";
            this.rdoCompare.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdoCompare.Properties.RadioGroupIndex = 1;
            this.rdoCompare.Size = new System.Drawing.Size(208, 19);
            this.rdoCompare.TabIndex = 4;
            this.rdoCompare.TabStop = false;
            this.rdoCompare.CheckedChanged += new System.EventHandler(this.rdoCompare_CheckedChanged);
            // 
            // rdgAccepted
            // 
            this.rdgAccepted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdgAccepted.Location = new System.Drawing.Point(813, 5);
            this.rdgAccepted.Name = "rdgAccepted";
            this.rdgAccepted.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Yes", "Yes"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("No", "No")});
            this.rdgAccepted.Size = new System.Drawing.Size(206, 22);
            this.rdgAccepted.TabIndex = 5;
            this.rdgAccepted.Visible = false;
            this.rdgAccepted.EditValueChanged += new System.EventHandler(this.rdgAccepted_EditValueChanged);
            // 
            // ucMergeItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rdgAccepted);
            this.Controls.Add(this.rdoCompare);
            this.Controls.Add(this.rdoCurrent);
            this.Controls.Add(this.txtAccepted);
            this.Controls.Add(this.lblLabel);
            this.Name = "ucMergeItem";
            this.Size = new System.Drawing.Size(1024, 32);
            ((System.ComponentModel.ISupportInitialize)(this.txtAccepted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCompare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMergeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgAccepted.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
