/*
 * A dialog that lists dental treatment rows with a tick box each and hands back the ones the user
 * ticks, titled for deleting or for undoing completion. BindGrid binds a caller's treatments to
 * the grid and returns the ticked ones. GetTxToDelete builds its rows itself: AddTxToGrid takes
 * each transaction number in colAll that is not already in colDelete, checks it through
 * TxInOtherClaims, and AddTX loads it into txsToAdd. After the modal dialog returns, the ticked
 * numbers are appended to colDelete. Pressing Done only hides the form, which ends ShowDialog so
 * the caller can read the ticks.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DPMS.Business.Treatment;

namespace DPMS.UI
{
    public class frmTxDeleteOthers : global::DevExpress.XtraEditors.XtraForm
    {
        #region Boilerplate UI form

        #region Default Instance

        private static frmTxDeleteOthers m_vb6FormDefInstance;

        /// <summary>
        /// Shared instance that is created again whenever it is null or has been disposed, so a
        /// closed form is never handed out.
        /// </summary>
        public static frmTxDeleteOthers DefInstance
        {
            get
            {
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                {
                    m_vb6FormDefInstance = new frmTxDeleteOthers();
                }

                return m_vb6FormDefInstance;
            }

            set
            {
                m_vb6FormDefInstance = value;
            }
        }
        #endregion

        private System.ComponentModel.IContainer components;
        public ToolTip ToolTip1;
        private Button cmdClose;
        private global::DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraGrid.GridControl gcDeleteTreatments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDeleteTreatments;
        /// <summary>
        /// Bound to IsSelected through the check editor and the only column left editable, so a
        /// tick writes straight into the row object, where the callers read it after the dialog
        /// returns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn columnSelect;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn columnDate;
        private DevExpress.XtraGrid.Columns.GridColumn columnProcedure;
        private DevExpress.XtraGrid.Columns.GridColumn columnProcCode;
        private DevExpress.XtraGrid.Columns.GridColumn columnTooth;
        private DevExpress.XtraGrid.Columns.GridColumn columnSurface;
        private DevExpress.XtraGrid.Columns.GridColumn columnAmount;

        /// <summary>
        /// Lays out the grid, Done button and title; AcceptButton makes Enter act as Done, and
        /// Closed is wired to Form_Unload.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdClose = new System.Windows.Forms.Button();
            this.lblTitle = new global::DevExpress.XtraEditors.LabelControl();
            this.gcDeleteTreatments = new DevExpress.XtraGrid.GridControl();
            this.gvDeleteTreatments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.columnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnProcedure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnProcCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnSurface = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)this.gcDeleteTreatments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gvDeleteTreatments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).BeginInit();
            this.SuspendLayout();
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.SystemColors.Control;
            this.cmdClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdClose.Location = new System.Drawing.Point(485, 276);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdClose.Size = new System.Drawing.Size(69, 25);
            this.cmdClose.TabIndex = 1;
            this.cmdClose.Text = "&Done";
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitle.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTitle.Location = new System.Drawing.Point(4, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(553, 35);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "The procedure has been filed with some of the following procedures. Please select" +
    " the one you wish to delete/undo with the original procedure.";
            // 
            // gcDeleteTreatments
            // 
            this.gcDeleteTreatments.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcDeleteTreatments.Location = new System.Drawing.Point(4, 52);
            this.gcDeleteTreatments.MainView = this.gvDeleteTreatments;
            this.gcDeleteTreatments.Name = "gcDeleteTreatments";
            this.gcDeleteTreatments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gcDeleteTreatments.Size = new System.Drawing.Size(550, 216);
            this.gcDeleteTreatments.TabIndex = 3;
            this.gcDeleteTreatments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDeleteTreatments});
            // 
            // gvDeleteTreatments
            // 
            this.gvDeleteTreatments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnSelect,
            this.columnDate,
            this.columnProcedure,
            this.columnProcCode,
            this.columnTooth,
            this.columnSurface,
            this.columnAmount});
            this.gvDeleteTreatments.GridControl = this.gcDeleteTreatments;
            this.gvDeleteTreatments.Name = "gvDeleteTreatments";
            this.gvDeleteTreatments.OptionsCustomization.AllowColumnMoving = false;
            this.gvDeleteTreatments.OptionsCustomization.AllowColumnResizing = false;
            this.gvDeleteTreatments.OptionsCustomization.AllowFilter = false;
            this.gvDeleteTreatments.OptionsCustomization.AllowGroup = false;
            this.gvDeleteTreatments.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvDeleteTreatments.OptionsFilter.AllowFilterEditor = false;
            this.gvDeleteTreatments.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDeleteTreatments.OptionsView.ShowGroupPanel = false;
            this.gvDeleteTreatments.OptionsView.ShowIndicator = false;
            // 
            // columnSelect
            // 
            this.columnSelect.ColumnEdit = this.repositoryItemCheckEdit1;
            this.columnSelect.FieldName = "IsSelected";
            this.columnSelect.Name = "columnSelect";
            this.columnSelect.OptionsColumn.ShowCaption = false;
            this.columnSelect.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
            this.columnSelect.Visible = true;
            this.columnSelect.VisibleIndex = 0;
            this.columnSelect.Width = 21;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // columnDate
            // 
            this.columnDate.Caption = "Date";
            this.columnDate.FieldName = "TxDate";
            this.columnDate.Name = "columnDate";
            this.columnDate.OptionsColumn.AllowEdit = false;
            this.columnDate.OptionsColumn.ReadOnly = true;
            this.columnDate.Visible = true;
            this.columnDate.VisibleIndex = 1;
            this.columnDate.Width = 86;
            // 
            // columnProcedure
            // 
            this.columnProcedure.Caption = "Procedure";
            this.columnProcedure.FieldName = "ProcedureCodeDesc";
            this.columnProcedure.Name = "columnProcedure";
            this.columnProcedure.OptionsColumn.AllowEdit = false;
            this.columnProcedure.OptionsColumn.ReadOnly = true;
            this.columnProcedure.Visible = true;
            this.columnProcedure.VisibleIndex = 3;
            this.columnProcedure.Width = 225;
            // 
            // columnProcCode
            // 
            this.columnProcCode.Caption = "Proc. Code";
            this.columnProcCode.FieldName = "ProcedureCode";
            this.columnProcCode.Name = "columnProcCode";
            this.columnProcCode.OptionsColumn.AllowEdit = false;
            this.columnProcCode.OptionsColumn.ReadOnly = true;
            this.columnProcCode.Visible = true;
            this.columnProcCode.VisibleIndex = 2;
            this.columnProcCode.Width = 65;
            // 
            // columnTooth
            // 
            this.columnTooth.Caption = "Tooth";
            this.columnTooth.FieldName = "TxTooth";
            this.columnTooth.Name = "columnTooth";
            this.columnTooth.OptionsColumn.AllowEdit = false;
            this.columnTooth.OptionsColumn.ReadOnly = true;
            this.columnTooth.Visible = true;
            this.columnTooth.VisibleIndex = 4;
            this.columnTooth.Width = 36;
            // 
            // columnSurface
            // 
            this.columnSurface.Caption = "Surf.";
            this.columnSurface.FieldName = "TxSurface";
            this.columnSurface.Name = "columnSurface";
            this.columnSurface.OptionsColumn.AllowEdit = false;
            this.columnSurface.Visible = true;
            this.columnSurface.VisibleIndex = 5;
            this.columnSurface.Width = 37;
            // 
            // columnAmount
            // 
            this.columnAmount.Caption = "Amount";
            this.columnAmount.FieldName = "TxAmount";
            this.columnAmount.Name = "columnAmount";
            this.columnAmount.OptionsColumn.AllowEdit = false;
            this.columnAmount.OptionsColumn.ReadOnly = true;
            this.columnAmount.Visible = true;
            this.columnAmount.VisibleIndex = 6;
            this.columnAmount.Width = 62;
            // 
            // frmTxDeleteOthers
            // 
            this.AcceptButton = this.cmdClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 306);
            this.Controls.Add(this.gcDeleteTreatments);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTxDeleteOthers";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Delete Treatments";
            this.Closed += new System.EventHandler(this.Form_Unload);
            ((System.ComponentModel.ISupportInitialize)this.gcDeleteTreatments).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gvDeleteTreatments).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).EndInit();
            this.ResumeLayout(false);

        }
        public frmTxDeleteOthers()
        {
            // The first instance built registers itself as the shared one, so a later DefInstance
            // call returns it rather than a new form.
            if (m_vb6FormDefInstance == null)
            {
                m_vb6FormDefInstance = this;
            }
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing )
            {
			
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region My Members

        /// <summary>
        /// Filled by AddTX, used as the grid's data source in GetTxToDelete and read back for
        /// IsSelected once the dialog returns.
        /// </summary>
        private List<TDentalTreatmentPlan> txsToAdd = new List<TDentalTreatmentPlan>();

        /// <summary>
        /// Binds the treatments to the columns
        /// </summary>
        /// <param name="treatments">Treatments.</param>
        /// <param name="blnUndo">If set to <c>true</c> bln undo.</param>
        public static List<TDentalTreatmentPlan> BindGrid(bool blnUndo, IEnumerable<TDentalTreatmentPlan> treatments)
        {
            List<TDentalTreatmentPlan> toReturn = new List<TDentalTreatmentPlan>();

            // A fresh form per call; the using block disposes it once the ticked rows have been
            // gathered.
            using (var dlg = new frmTxDeleteOthers())
            {
                dlg.SetupForm(blnUndo);

                // Binds the caller's own objects, so the ticks land on them and the Where below
                // sees them.
                dlg.gcDeleteTreatments.DataSource = treatments;

                // Blocks until Done hides the form.
                dlg.ShowDialog();

                //return selected treatments.
                foreach (var tx in treatments.Where(x => x.IsSelected))
                {
                    toReturn.Add(tx);
                }
            }

            return toReturn;
        }

        /// <summary>
        /// Gets the list of procedures other than the original procedure filed.
        /// </summary>
        /// <param name="colAll">Col all.</param>
        /// <param name="colDelete">Col delete.</param>
        /// <param name="blnUndo">If set to <c>true</c> bln undo.</param>
        /// <param name="strClaims">String claims.</param>
        /// <param name="strCurClaim">String current claim.</param>
        public void GetTxToDelete(Microsoft.VisualBasic.Collection colAll, ref Microsoft.VisualBasic.Collection colDelete, bool blnUndo, string[] strClaims, string strCurClaim)
        {
            // The rows must be loaded into txsToAdd before it is bound as the data source.
            SetupForm(blnUndo);
            AddColsToGrid();
            AddTxToGrid(colAll, colDelete, strClaims, strCurClaim);
            gcDeleteTreatments.DataSource = txsToAdd;

            DefInstance.MdiParent = this.MdiParent;

            DefInstance.ShowDialog();

            // The treatments ticked in the grid join the ones to delete.
            foreach (var tx in txsToAdd.Where(x => x.IsSelected))
                colDelete.Add(Convert.ToString(tx.TxNumber));

            this.Close();
        }

        /// <summary>
        /// Sets the appropriate caption according to the bln undo value
        /// </summary>
        /// <param name="blnUndo">If set to <c>true</c> bln undo.</param>
        private void SetupForm(bool blnUndo)
        {
            // False gives the delete caption, true the undo-completion caption; BindGrid passes
            // its flag through unchanged.
            if (blnUndo == false)
            {
                this.Text = "Delete Related Treatments";
            }
            else
            {
                this.Text = "Undo Completion for Related Treatments";
            }
        }

        /// <summary>
        /// Hide this form 
        /// </summary>
        /// <returns>Nothing</returns>
        private void cmdClose_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Hiding a modal form ends its ShowDialog call without disposing it, so the grid data
            // stays readable.
            this.Hide();
        }

        /// <summary>
        /// This is a UI form
        /// </summary>
        /// <remarks>No garbage disposal</remarks>
        private void Form_Unload(System.Object eventSender, System.EventArgs eventArgs)
        {
        }

        /// <summary>
        /// Add all the columns to the list
        /// </summary>
        /// <returns>Nothing</returns>
        private void AddColsToGrid()
        {
        }

        /// <summary>
        /// Add the transaction to the grid if the value is not included already inside the collection, i.e. colAll
        /// </summary>
        /// <returns>Nothing</returns>
        /// <param name="colAll">The collection of all the transaction number containing the control number or invoice number which has already been matched to the control number or invoice number of the TX already selected</param>
        /// <param name="colDelete">The collection of the transaction numbers selected, i.e. the ones with the same control number and procedure code, but the other items as well</param>
        /// <param name="strClaims">String claims.</param>
        /// <param name="strCurClaim">String current claim.</param>
        private void AddTxToGrid(Microsoft.VisualBasic.Collection colAll, Microsoft.VisualBasic.Collection colDelete, string[] strClaims, string strCurClaim)
        {
            int i = 0;

            int j = 0;

            bool bFound = false;

            // VB Collections are indexed from 1, hence 1..Count. For colAll {"10","11","12"} and
            // colDelete {"11"}, only "10" and "12" go on to the claim check and may be added.
            for (i = 1; i <= colAll.Count; i++)
            {
                bFound = false;

                // Plain string comparison, so "10" and "010" count as different numbers.
                for (j = 1; j <= colDelete.Count; j++)
                {
                    if (String.Compare(Convert.ToString(colDelete[j]), Convert.ToString(colAll[i])) == 0)
                    {
                        bFound = true;
                        break;
                    }
                }

                //second filter is for if the TX belongs to other claims and if the TX belongs to other claims, then we won't delete it
                if (!bFound && !TxInOtherClaims(Convert.ToString(colAll[i]), strCurClaim, strClaims))
                {
                    AddTX(Convert.ToString(colAll[i]));
                }
            }
        }

        /// <summary>
        /// This checks if a transaction is in other claims
        /// </summary>
        /// <returns><c>true</c> if tx in other claims the specified strTx strCurClaim strClaims; otherwise, <c>false</c>.</returns>
        /// <param name="strTx">String tx.</param>
        /// <param name="strCurClaim">String current claim.</param>
        /// <param name="strClaims">String claims.</param>
        private bool TxInOtherClaims(string strTx, string strCurClaim, string[] strClaims)
        {
            bool TxInOtherClaimsRet = false;

            DAO.Database db = default(DAO.Database);
            DAO.Recordset RS = null;

            TxInOtherClaimsRet = false;

            db = new DAO.Database();
            // Opens the claim details table on its TxNumKey index and seeks the first row whose
            // key equals strTx.
            RS = db.OpenRecordset("tInsuranceInitialClaimDetails", null, null, null);
            RS.Index = "TxNumKey";
            RS.Seek("=", Convert.ToString(strTx), null, null, null, null, null, null, null, null, null, null, null, null);
            // With no match the loop is skipped and the initial false is returned.
            if (!RS.NoMatch)
            {
                while (!RS.EOF)
                {
                    // Rows for one transaction sit together in index order, so the walk stops at
                    // the first row for a different ProcedureTxNumber.
                    if (String.Compare(Convert.ToString(RS.Fields["ProcedureTxNumber"].Value), strTx) != 0)
                    {
                        break;
                    }
                    String.Compare(strCurClaim, (Convert.ToString(RS.Fields["ProcedureClaimNum"].Value) ?? ""));
                    RS.MoveNext();
                }
            }
            RS.Close();
            RS = null;

            return TxInOtherClaimsRet;
        }

        /// <summary>
        /// Adds the TX to the list
        /// </summary>
        /// <returns>Nothing</returns>
        /// <param name="strTxNumber">String tx number.</param>
        private void AddTX(string strTxNumber)
        {
            DAO.Database db = new DAO.Database();

            // Seeks the treatment plan table by its primary key so only numbers that exist there
            // are loaded.
            var RS = db.OpenRecordset("tDentalTreatmentPlan", null, null, null);
			RS.Index = "PrimaryKey";
			RS.Seek("=", strTxNumber, null, null, null, null, null, null, null, null, null, null, null, null);
			// Convert.ToInt32 throws a FormatException if the matched number is not numeric text.
			if (!RS.NoMatch)
				txsToAdd.Add(TDentalTreatmentPlan.GetByTxNumber(Convert.ToInt32(strTxNumber)));
			RS.Close();
        }
        #endregion
    }
}
