using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DPMS.UI
{
    public partial class frmTreatmentEntry : DevExpress.XtraEditors.XtraForm
    {
        #region "XtraForm Generated Code"

        /// <summary>
        /// The rest of the chart: the four quadrants (upper 1-16 with the primary A-J under their successors,
        /// lower 17-32 with K-T above theirs), the midlines and the typed-tooth box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponentPart2()
        {
            peTooth_3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            peTooth_3.Size = new Size(20, 66);
            peTooth_3.TabIndex = 12;

            // Upper right (groupControl2) and upper left (groupControl5): teeth at y 8, numbers at y 78, primary at y 100.
            LayoutQuadrant(groupControl2, new Control[] { peTooth_4, peTooth_5, peTooth_6, peTooth_7 }, null, null, 91, 8, 0, 0);
            LayoutQuadrant(groupControl5, new Control[] { peTooth_9, peTooth_10, peTooth_11, peTooth_12, peTooth_13, peTooth_14, peTooth_15, peTooth_16 },
                new Control[] { lblTooth_9, lblTooth_10, lblTooth_11, lblTooth_12, lblTooth_13, lblTooth_14, lblTooth_15, lblTooth_16 },
                new Control[] { lblTooth_F, lblTooth_G, lblTooth_H, lblTooth_I, lblTooth_J }, 13, 8, 78, 100);
            // Lower right (groupControl3, 32-25 from the left, T-P above 29-25) and lower left (groupControl4, 24-17, O-K above 24-20):
            // primary at y 8, numbers at y 30, teeth at y 52.
            LayoutQuadrant(groupControl3, new Control[] { peTooth_32, peTooth_31, peTooth_30, peTooth_29, peTooth_28, peTooth_27, peTooth_26, peTooth_25 },
                new Control[] { lblTooth_32, lblTooth_31, lblTooth_30, lblTooth_29, lblTooth_28, lblTooth_27, lblTooth_26, lblTooth_25 }, null, 13, 52, 30, 0);
            LayoutQuadrant(groupControl3, new Control[0], null, new Control[] { lblTooth_T, lblTooth_S, lblTooth_R, lblTooth_Q, lblTooth_P }, 91, 0, 0, 8);
            LayoutQuadrant(groupControl4, new Control[] { peTooth_24, peTooth_23, peTooth_22, peTooth_21, peTooth_20, peTooth_19, peTooth_18, peTooth_17 },
                new Control[] { lblTooth_24, lblTooth_23, lblTooth_22, lblTooth_21, lblTooth_20, lblTooth_19, lblTooth_18, lblTooth_17 },
                new Control[] { lblTooth_O, lblTooth_N, lblTooth_M, lblTooth_L, lblTooth_K }, 13, 52, 30, 8);

            groupControl5.Location = new Point(256, 13);
            groupControl3.Location = new Point(17, 150);
            groupControl4.Location = new Point(256, 150);
            foreach (var quadrant in new[] { groupControl3, groupControl4, groupControl5 })
            {
                quadrant.Appearance.BackColor = Color.FromArgb(212, 208, 199);
                quadrant.Appearance.Options.UseBackColor = true;
                quadrant.ShowCaption = false;
                quadrant.Size = new Size(230, 125);
            }
            groupControl5.Name = "groupControl5";
            groupControl5.Text = "9-16";
            groupControl3.Name = "groupControl3";
            groupControl3.Text = "25-32";
            groupControl4.Name = "groupControl4";
            groupControl4.Text = "17-24";

            Line1.BorderStyle = BorderStyle.FixedSingle;
            Line1.Location = new Point(251, 13);
            Line1.Name = "Line1";
            Line1.Size = new Size(1, 262);
            _hLine_1.BorderStyle = BorderStyle.FixedSingle;
            _hLine_1.Location = new Point(17, 144);
            _hLine_1.Name = "_hLine_1";
            _hLine_1.Size = new Size(469, 1);
            txtToothChart.Location = new Point(227, 135);
            txtToothChart.Name = "txtToothChart";
            txtToothChart.Size = new Size(50, 20);
            txtToothChart.TabIndex = 0;
        }

        /// <summary>
        /// Places one quadrant's teeth 26 pixels apart from x, their number labels under or over them and the
        /// primary letters, each set at its own y.
        /// </summary>
        private static void LayoutQuadrant(GroupControl quadrant, Control[] teeth, Control[] numbers, Control[] primary, int x, int toothY, int numberY, int primaryY)
        {
            for (int i = 0; i < teeth.Length; i++)
            {
                var tooth = (PictureEdit)teeth[i];
                tooth.Location = new Point(x + 26 * i, toothY);
                tooth.Properties.Appearance.BackColor = Color.Transparent;
                tooth.Properties.Appearance.Options.UseBackColor = true;
                tooth.Properties.AppearanceDisabled.BackColor = Color.FromArgb(212, 208, 199);
                tooth.Properties.AppearanceDisabled.Options.UseBackColor = true;
                tooth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                tooth.Size = new Size(20, 66);
                quadrant.Controls.Add(tooth);
            }
            foreach (var labels in new[] { new { List = numbers, Y = numberY }, new { List = primary, Y = primaryY } })
            {
                for (int i = 0; labels.List != null && i < labels.List.Length; i++)
                {
                    var label = labels.List[i];
                    label.Location = new Point(x + 26 * i, labels.Y);
                    label.MinimumSize = new Size(20, 16);
                    label.Size = new Size(20, 17);
                    quadrant.Controls.Add(label);
                }
            }
        }

        /// <summary>
        /// The panels around the chart: search, procedure macros, the entry fields (dates, provider, fee),
        /// surfaces, comments, the add/edit buttons and the list of procedures to add.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponentPart3()
        {
            string[] toothLabels = { "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T" };
            Control[] toothLabelControls = { lblTooth_9, lblTooth_10, lblTooth_11, lblTooth_12, lblTooth_13, lblTooth_14, lblTooth_15, lblTooth_16, lblTooth_17, lblTooth_18, lblTooth_19, lblTooth_20, lblTooth_21, lblTooth_22, lblTooth_23, lblTooth_24, lblTooth_25, lblTooth_26, lblTooth_27, lblTooth_28, lblTooth_29, lblTooth_30, lblTooth_31, lblTooth_32, lblTooth_F, lblTooth_G, lblTooth_H, lblTooth_I, lblTooth_J, lblTooth_K, lblTooth_L, lblTooth_M, lblTooth_N, lblTooth_O, lblTooth_P, lblTooth_Q, lblTooth_R, lblTooth_S, lblTooth_T };
            for (int i = 0; i < toothLabels.Length; i++)
            {
                toothLabelControls[i].Name = "lblTooth_" + toothLabels[i];
                toothLabelControls[i].Text = toothLabels[i];
            }

            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(txtSearch);
            groupControl1.Controls.Add(cmdSearch);
            groupControl1.Location = new Point(118, 8);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(507, 51);
            groupControl1.Text = "Search";
            labelControl1.Location = new Point(8, 27);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Procedure:";
            txtSearch.Location = new Point(72, 24);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(330, 20);
            txtSearch.TabIndex = 0;
            cmdSearch.Location = new Point(410, 22);
            cmdSearch.Name = "cmdSearch";
            cmdSearch.Size = new Size(90, 23);
            cmdSearch.Text = "Search";

            gcMacro.Controls.Add(flowMacro);
            gcMacro.Controls.Add(cmdMacro);
            gcMacro.Location = new Point(8, 8);
            gcMacro.Name = "gcMacro";
            gcMacro.Size = new Size(104, 524);
            gcMacro.Text = "Macros";
            flowMacro.Dock = DockStyle.Fill;
            flowMacro.AutoScroll = true;
            flowMacro.Name = "flowMacro";
            cmdMacro.Name = "cmdMacro";
            cmdMacro.Size = new Size(90, 50);
            cmdMacro.Visible = false;

            frameDental.Controls.AddRange(new Control[] { lblEntryDate, deEntryDate, lblServiceDate, deServiceDate, lblProvider, cboProvider, lblFee, txtAmount });
            frameDental.Location = new Point(631, 8);
            frameDental.Name = "frameDental";
            frameDental.Size = new Size(360, 124);
            frameDental.Text = "Treatment";
            string[] captions = { "Entry Date:", "Service Date:", "Provider:", "Fee:" };
            Control[] captionLabels = { lblEntryDate, lblServiceDate, lblProvider, lblFee };
            Control[] editors = { deEntryDate, deServiceDate, cboProvider, txtAmount };
            for (int i = 0; i < captions.Length; i++)
            {
                captionLabels[i].Location = new Point(8, 29 + 24 * i);
                captionLabels[i].Text = captions[i];
                editors[i].Location = new Point(90, 26 + 24 * i);
                editors[i].Size = new Size(262, 20);
                editors[i].TabIndex = 3 + i;
            }
            deEntryDate.Enabled = false;
            deEntryDate.DataBindings.Add(new Binding("EditValue", bsTreatmentController, "EntryDate", true, DataSourceUpdateMode.Never));
            deServiceDate.DataBindings.Add(new Binding("EditValue", bsTreatmentController, "ServiceDate", true));
            bsProvider.DataMember = "DocsList";
            bsProvider.DataSource = bsTreatmentController;
            cboProvider.Properties.DataSource = bsProvider;
            cboProvider.Properties.DisplayMember = "OCADocsName";
            cboProvider.DataBindings.Add(new Binding("EditValue", bsTreatmentController, "SelectedProvider", true));
            txtAmount.DataBindings.Add(new Binding("EditValue", bsTreatmentController, "ProcedureAmount", true));

            // Each surface can be ticked only where the chosen procedure allows it (the controller's surface flags).
            string[] surfaces = { "B", "D", "F", "I", "L", "M", "O" };
            string[] surfaceFlags = { "Buccal", "Distal", "Facial", "Incisal", "Lingual", "Mesial", "Occlusal" };
            CheckEdit[] surfaceChecks = { _chkSurface_1, _chkSurface_2, _chkSurface_3, _chkSurface_4, _chkSurface_5, _chkSurface_6, _chkSurface_7 };
            for (int i = 0; i < surfaceChecks.Length; i++)
            {
                surfaceChecks[i].Location = new Point(8 + 48 * i, 26);
                surfaceChecks[i].Name = "_chkSurface_" + (i + 1);
                surfaceChecks[i].Properties.Caption = surfaces[i];
                surfaceChecks[i].Size = new Size(44, 19);
                surfaceChecks[i].DataBindings.Add(new Binding("Enabled", bsTreatmentController, surfaceFlags[i], true, DataSourceUpdateMode.Never));
                gcSurface.Controls.Add(surfaceChecks[i]);
            }
            gcSurface.Location = new Point(631, 138);
            gcSurface.Name = "gcSurface";
            gcSurface.Size = new Size(360, 52);
            gcSurface.Text = "Surface";

            gcComments.Controls.Add(txtComments);
            gcComments.Location = new Point(631, 196);
            gcComments.Name = "gcComments";
            gcComments.Size = new Size(360, 90);
            gcComments.Text = "Comments";
            txtComments.Dock = DockStyle.Fill;
            txtComments.Name = "txtComments";

            tabAddEdit.Location = new Point(631, 292);
            tabAddEdit.Name = "tabAddEdit";
            tabAddEdit.Size = new Size(360, 90);
            tabAddEdit.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabAdd2, tabEdit });
            tabAdd2.Name = "tabAdd2";
            tabAdd2.Text = "Add";
            tabEdit.Name = "tabEdit";
            tabEdit.Text = "Edit";
            PlaceButtons(tabAdd2, new[] { cmdAdd, cmdEditTx, cmdRemove, cmdRemoveAll, cmdClear, cmdSave, cmdSaveComplete, cmdCancel },
                new[] { "Add", "Edit", "Remove", "Remove All", "Clear", "Save && Exit", "Save Complete", "Cancel" });
            PlaceButtons(tabEdit, new[] { cmdSaveEdit, cmdSaveEditExit, cmdSaveEditComplete, cmdEditExit, cmdCancelEdit },
                new[] { "Save Edit", "Save && Exit", "Save Complete", "Exit", "Cancel Edit" });
            cmdAdd.DataBindings.Add(new Binding("Enabled", bsTreatmentController, "CanAdd", true, DataSourceUpdateMode.Never));
            cmdRemoveAll.DataBindings.Add(new Binding("Enabled", bsTreatmentController, "CanRemoveAllHelper", true, DataSourceUpdateMode.Never));
            cmdClear.DataBindings.Add(new Binding("Enabled", bsTreatmentController, "CanClearEditHelper", true, DataSourceUpdateMode.Never));
            cmdSave.DataBindings.Add(new Binding("Enabled", bsTreatmentController, "CanSaveExit", true, DataSourceUpdateMode.Never));
            cmdSaveComplete.DataBindings.Add(new Binding("Enabled", bsTreatmentController, "CanSaveComplete", true, DataSourceUpdateMode.Never));
            cmdSaveEdit.DataBindings.Add(new Binding("Enabled", bsTreatmentController, "CanSaveEdit", true, DataSourceUpdateMode.Never));
            cmdSaveEditExit.DataBindings.Add(new Binding("Enabled", bsTreatmentController, "CanEditSaveExit", true, DataSourceUpdateMode.Never));
        }

        private static void PlaceButtons(Control page, SimpleButton[] buttons, string[] texts)
        {
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new Point(4 + 88 * (i % 4), 4 + 28 * (i / 4));
                buttons[i].Size = new Size(84, 23);
                buttons[i].Text = texts[i];
                buttons[i].TabIndex = 10 + i;
                page.Controls.Add(buttons[i]);
            }
        }

        /// <summary>
        /// The procedures-to-add grid and its columns, the hidden tab of tooth pictures the image lists are read
        /// from, the form itself and the handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponentPart4()
        {
            groupControl6.Controls.Add(grdTreatment);
            groupControl6.Location = new Point(631, 388);
            groupControl6.Name = "groupControl6";
            groupControl6.Size = new Size(360, 144);
            groupControl6.Text = "Procedures to Add";
            grdTreatment.DataSource = bsProcedureToAdd;
            grdTreatment.Dock = DockStyle.Fill;
            grdTreatment.MainView = gvTreatment;
            grdTreatment.Name = "grdTreatment";
            grdTreatment.RepositoryItems.Add(repositoryItemMoneyEdit1);
            grdTreatment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvTreatment });
            bsProcedureToAdd.DataMember = "ProcCodesToAdd";
            bsProcedureToAdd.DataSource = bsTreatmentController;
            gvTreatment.GridControl = grdTreatment;
            gvTreatment.Name = "gvTreatment";
            gvTreatment.OptionsBehavior.Editable = false;
            gvTreatment.OptionsSelection.MultiSelect = true;
            gvTreatment.OptionsView.ShowGroupPanel = false;
            var columns = new[] { colNumber, colProcedureCode1, colProcedureCodeID, colProcedureCodeDesc1, colTooth, colSurface, colProvider, colAmount, colComments, colSurfaceID, colProviderID, colOriginalDate, colEntryDate, colCategory, colTxNumber };
            string[] fields = { "Number", "ProcedureCode", "ProcedureCodeID", "ProcedureCodeDesc", "Tooth", "Surface", "Provider", "Amount", "Comments", "SurfaceID", "ProviderID", "OriginalDate", "EntryDate", "Category", "TxNumber" };
            string[] shown = { "Code", "Procedure", "Tooth", "Surface", "Provider", "Amount", "Comments" };
            gvTreatment.Columns.AddRange(columns);
            int visibleIndex = 0;
            for (int i = 0; i < columns.Length; i++)
            {
                columns[i].FieldName = fields[i];
                columns[i].Name = "col" + fields[i];
                columns[i].Caption = fields[i] == "ProcedureCode" ? "Code" : fields[i] == "ProcedureCodeDesc" ? "Procedure" : fields[i];
                columns[i].Visible = System.Array.IndexOf(shown, columns[i].Caption) >= 0;
                if (columns[i].Visible)
                    columns[i].VisibleIndex = visibleIndex++;
            }
            colAmount.ColumnEdit = repositoryItemMoneyEdit1;
            repositoryItemMoneyEdit1.Name = "repositoryItemMoneyEdit1";

            // The tooth pictures only carry the images the image lists are filled from; the tab stays hidden.
            xtraTabControl1.Location = new Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.Visible = false;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2, xtraTabPage3 });
            xtraTabPage1.Controls.AddRange(new Control[] { _picTooth_1, _picTooth_2, _picTooth_3, _picTooth_4, _picTooth_5, _picTooth_6, _picTooth_7, _picTooth_8, _picTooth_9, _picTooth_10, _picTooth_11, _picTooth_12, _picTooth_13, _picTooth_14, _picTooth_15, _picTooth_16, _picTooth_17, _picTooth_18, _picTooth_19, _picTooth_20, _picTooth_21, _picTooth_22, _picTooth_23, _picTooth_24, _picTooth_25, _picTooth_26, _picTooth_27, _picTooth_28, _picTooth_29, _picTooth_30, _picTooth_31, _picTooth_32 });
            xtraTabPage2.Controls.AddRange(new Control[] { _picLightTooth_1, _picLightTooth_2, _picLightTooth_3, _picLightTooth_4, _picLightTooth_5, _picLightTooth_6, _picLightTooth_7, _picLightTooth_8, _picLightTooth_9, _picLightTooth_10, _picLightTooth_11, _picLightTooth_12, _picLightTooth_13, _picLightTooth_14, _picLightTooth_15, _picLightTooth_16, _picLightTooth_17, _picLightTooth_18, _picLightTooth_19, _picLightTooth_20, _picLightTooth_21, _picLightTooth_22, _picLightTooth_23, _picLightTooth_24, _picLightTooth_25, _picLightTooth_26, _picLightTooth_27, _picLightTooth_28, _picLightTooth_29, _picLightTooth_30, _picLightTooth_31, _picLightTooth_32 });
            xtraTabPage3.Controls.AddRange(new Control[] { _picColorTooth_1, _picColorTooth_2, _picColorTooth_3, _picColorTooth_4, _picColorTooth_5, _picColorTooth_6, _picColorTooth_7, _picColorTooth_8, _picColorTooth_9, _picColorTooth_10, _picColorTooth_11, _picColorTooth_12, _picColorTooth_13, _picColorTooth_14, _picColorTooth_15, _picColorTooth_16, _picColorTooth_17, _picColorTooth_18, _picColorTooth_19, _picColorTooth_20, _picColorTooth_21, _picColorTooth_22, _picColorTooth_23, _picColorTooth_24, _picColorTooth_25, _picColorTooth_26, _picColorTooth_27, _picColorTooth_28, _picColorTooth_29, _picColorTooth_30, _picColorTooth_31, _picColorTooth_32 });
            foreach (var imageList in new[] { ilTooth, ilLightTooth, ilColorTooth })
            {
                imageList.ColorDepth = ColorDepth.Depth24Bit;
                imageList.ImageSize = new Size(20, 66);
            }

            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(999, 540);
            Controls.Add(groupControl1);
            Controls.Add(gcMacro);
            Controls.Add(grdProcedure);
            Controls.Add(gcChart);
            Controls.Add(frameDental);
            Controls.Add(gcSurface);
            Controls.Add(gcComments);
            Controls.Add(tabAddEdit);
            Controls.Add(groupControl6);
            Controls.Add(xtraTabControl1);
            KeyPreview = true;
            Name = "frmTreatmentEntry";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Treatment Plan Entry";

            KeyUp += frmTreatmentEntry_KeyUp;
            Shown += frmTreatmentEntry_Shown;
            cmdSearch.Click += cmdSearch_Click;
            txtSearch.KeyUp += txtSearch_KeyUp;
            txtToothChart.KeyUp += txtToothChart_KeyUp;
            txtToothChart.Enter += txtToothChart_Enter;
            cmdAdd.Click += cmdAdd_Click;
            cmdEditTx.Click += cmdEditTx_Click;
            cmdRemove.Click += cmdRemove_Click;
            cmdRemoveAll.Click += cmdRemoveAll_Click;
            cmdClear.Click += cmdClear_Click;
            cmdSave.Click += cmdSave_Click;
            cmdSaveComplete.Click += cmdSaveComplete_Click;
            cmdCancel.Click += cmdCancel_Click;
            cmdSaveEdit.Click += cmdSaveEdit_Click;
            cmdSaveEditExit.Click += cmdSaveEditExit_Click;
            cmdSaveEditComplete.Click += cmdSaveEditComplete_Click;
            cmdEditExit.Click += cmdEditExit_Click;
            cmdCancelEdit.Click += cmdCancelEdit_Click;
            cboProvider.EditValueChanged += cboProvider_EditValueChanged;
            cboProvider.CustomDisplayText += cboProvider_CustomDisplayText;
            deServiceDate.EditValueChanging += deServiceDate_EditValueChanging;
            grdTreatment.ProcessGridKey += grdTreatment_ProcessGridKey;
            gvTreatment.FocusedRowChanged += gvTreatment_FocusedRowChanged;
            gvTreatment.GotFocus += gvTreatment_GotFocus;
            gvTreatment.SelectionChanged += gvTreatment_SelectionChanged;

            // The ends of the initialisations begun in InitializeComponent that part 5 does not close.
            ((System.ComponentModel.ISupportInitialize)grdProcedure).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsTreatmentController).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsProcCodes).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvProcedure).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcChart).EndInit();
            gcChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkSupernumerary.Properties).EndInit();
            pnlChart.ResumeLayout(false);
            pnlChart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
        }

        #endregion
    }
}
