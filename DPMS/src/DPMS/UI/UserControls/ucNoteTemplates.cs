/*
 * Lists one category of note templates as buttons in a layout control. Clicking a button opens the
 * template's form. TemplateComplete is then raised with the note text, or with an empty string if
 * the dialog was not confirmed. The panel stays empty until SetTemplateCategory is called, and
 * each call rebuilds it.
 */
using DPMS.UI.Forms.Notes;
using DPMS.Business.Notes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace DPMS.UI.UserControls
{
    public class ucNoteTemplates : XtraUserControl
    {
        #region Constructors
        public ucNoteTemplates() : base()
        {
            InitializeComponent();
        }
        #endregion
        public void SetTemplateCategory(NoteTemplateCategory category)
        {
            
            
            // Clearing the root first means repeated calls replace the buttons rather than add to
            // them.
            locNoteTemplates.Root.Clear();
            foreach (NoteTemplate ntp in NoteTemplateList.GetNotesByCategory(category))
            {
                SimpleButton btTmp = new SimpleButton();
                // Each space becomes a line break, so "Follow Up Visit" shows on three lines.
                btTmp.Text = ntp.TemplateTitle.Replace(" ", Environment.NewLine);
                btTmp.Click += new EventHandler(Template_Click);
                // The template travels on the button's Tag so Template_Click can recover it.
                btTmp.Tag = ntp;
                // A height of 0 leaves the height unlimited. The width is read only now, so later
                // resizing does not update existing buttons.
                btTmp.MaximumSize = new Size(this.ClientSize.Width - 20, 0); //Deduct 20 for the scroll bar
                LayoutControlItem loc = locNoteTemplates.Root.AddItem();
                loc.Control = btTmp;
                loc.TextVisible = false;
            }
        }

        private void Template_Click(object sender, EventArgs e)
        {
            // The sender is one of the buttons built in SetTemplateCategory, which carry a
            // NoteTemplate in Tag.
            NoteTemplate ntp = (sender as SimpleButton).Tag as NoteTemplate;
            // Starts empty so a cancelled dialog still raises the event with "".
            String sOut = "";

            // The form is disposed only after Note has been read.
            using (frmNoteTemplate frmTp = new frmNoteTemplate(ntp.TemplateDefinition))
            {
                if (frmTp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    sOut = frmTp.Note;
                }
            }

            // Raised whatever the dialog result, so subscribers must handle an empty string.
            OnTemplateComplete(sOut);
            
        }

        #region Template Complete
        /// <summary>
        /// The event argument is the finished note text.
        /// </summary>
        public event EventHandler<String> TemplateComplete;

        private void OnTemplateComplete(String output)
        {
            // With no subscribers the event is null, and calling it would throw.
            if (this.TemplateComplete != null)
            {
                TemplateComplete(this, output);
            }
        }
        #endregion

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
            this.locNoteTemplates = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.locNoteTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // locNoteTemplates
            // 
            this.locNoteTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locNoteTemplates.Location = new System.Drawing.Point(0, 0);
            this.locNoteTemplates.Name = "locNoteTemplates";
            this.locNoteTemplates.Root = this.layoutControlGroup1;
            this.locNoteTemplates.Size = new System.Drawing.Size(459, 277);
            this.locNoteTemplates.TabIndex = 0;
            this.locNoteTemplates.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(459, 277);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // ucNoteTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.locNoteTemplates);
            this.Name = "ucNoteTemplates";
            this.Size = new System.Drawing.Size(459, 277);
            ((System.ComponentModel.ISupportInitialize)(this.locNoteTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl locNoteTemplates;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        #endregion
    }
}
