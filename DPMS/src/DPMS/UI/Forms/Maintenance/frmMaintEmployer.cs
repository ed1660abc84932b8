/*
 * Shows a modal dialog that collects a new employer's contact details and returns the saved
 * record's ID. NewEmployer opens the form, Load binds a fresh TEmployer, and Add commits the edits
 * and saves only when the object is valid.
 */
using System;
using DevExpress.XtraEditors;
using DPMS.Business.Personal;
using Csla.Core;

namespace DPMS.UI.Forms.Maintenance
{
    public partial class frmMaintEmployer : XtraForm
    {
        private int? NewEmployerID { get; set; }

        #region Constructors
        private frmMaintEmployer()
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Blocks until the dialog closes; returns null after Cancel or when no valid save
        /// happened.
        /// </summary>
        public static int? NewEmployer()
        {
            frmMaintEmployer frm = new frmMaintEmployer();
            frm.ShowDialog();

            return frm.NewEmployerID;
        }

        #region Events
        private void frmMaintEmployer_Load(object sender, EventArgs e)
        {
            bsEmployer.DataSource = TEmployer.NewTEmployer();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            bsEmployer.ResetBindings(false);
            // Reveals validation errors held back until now, so an invalid form stays open with
            // its fields marked.
            epEmployer.ShowSuppressedValidationErrors();
            if (bsEmployer.Current != null)
            {
                DPMS.Business.Personal.TEmployer empEdit = bsEmployer.Current as DPMS.Business.Personal.TEmployer;

                bsEmployer.EndEdit();
                if (empEdit.IsValid)
                {
                    // Save returns an object, and the ID is read from that returned instance.
                    empEdit = empEdit.Save();

                    NewEmployerID = empEdit.EmployerID;

                    this.Close();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
