/*
 * Runs the tooth chart of the treatment entry form. It loads three parallel image sets of 32 tooth
 * pictures (plain, light and color) and handles clicks on tooth pictures and labels. It also
 * handles key-ups that build a tooth number from typed digits, toggle surface checkboxes or move
 * focus, and macro buttons that add a preset procedure in one step. Clicks go through
 * controller.TrackTooth and then SetTooth, which either repaints every selected tooth or reverts
 * one. Typed digits are held in PreviousToothIndex, a pair of tooth number and child flag, and (0,
 * false) means no digit is pending.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DPMS.Business;
using DevExpress.XtraGrid.Columns;


using DevExpress.XtraReports.UI;
using DevExpress.Utils;


using System.ComponentModel;

using System.Linq;

using Csla;
using DevExpress.XtraPrinting;
using System.Data;

using Microsoft.VisualBasic;
using DPMS.Business.Treatment;
using DPMS.Business.Insurance;
using DPMS.Extensions;
using DevExpress.XtraPdfViewer;

using System.Drawing.Printing;

using DevExpress.XtraEditors.DXErrorProvider;
using DPMS.Business.Letters;
using DPMS.Signature;

namespace DPMS.UI
{
	public partial class frmTreatmentEntry : XtraForm
	{
        /// <summary>
        /// Appends 32 images to each of the three image lists in order 1 to 32, so image position
        /// i-1 always belongs to tooth key i. Every lookup in this class relies on that offset, and
        /// it adds to the lists rather than replacing their contents.
        /// </summary>
        private void FillTeethImageList()
        {
            // The resource manager is keyed on the form type, so it reads the pictures stored
            // under these names in the form's own resources.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTreatmentEntry));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_1.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_2.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_3.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_4.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_5.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_6.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_7.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_8.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_9.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_10.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_11.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_12.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_13.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_14.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_15.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_16.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_17.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_18.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_19.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_20.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_21.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_22.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_23.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_24.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_25.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_26.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_27.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_28.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_29.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_30.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_31.Image"))));
            this.ilTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picTooth_32.Image"))));

            // Light pictures are what HighlightTooth shows for a tooth reached from the keyboard
            // but not yet chosen.
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_1.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_2.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_3.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_4.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_5.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_6.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_7.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_8.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_9.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_10.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_11.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_12.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_13.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_14.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_15.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_16.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_17.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_18.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_19.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_20.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_21.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_22.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_23.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_24.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_25.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_26.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_27.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_28.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_29.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_30.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_31.Image"))));
            this.ilLightTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picLightTooth_32.Image"))));

            // Color pictures are what SetSelectedTooth and GetToothIndex use to show the teeth the
            // controller holds as selected.
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_1.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_2.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_3.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_4.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_5.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_6.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_7.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_8.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_9.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_10.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_11.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_12.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_13.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_14.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_15.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_16.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_17.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_18.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_19.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_20.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_21.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_22.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_23.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_24.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_25.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_26.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_27.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_28.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_29.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_30.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_31.Image"))));
            this.ilColorTooth.Images.Add(((System.Drawing.Image)(resources.GetObject("_picColorTooth_32.Image"))));
        }

        /// <summary>
        /// Reverts one tooth to the picture from the given list and clears the background of both
        /// its labels. For example, index 5 takes list.Images[4]. ToothLabels must contain the key,
        /// while a missing child label is tolerated by the check below.
        /// </summary>
        private void RemoveSelectedTooth(int index
            , ImageList list)
        {
            this.Teeth[index].Image = 
                list.Images[index-1];
            this.ToothLabels[index].BackColor = Color.Empty;
            
            // ChildToothLabels may lack keys that ToothLabels has, so it is checked before it is
            // indexed.
            if (this.ChildToothLabels.Keys.Contains(index))
            {
                this.ChildToothLabels[index].BackColor = Color.Empty;
            }
            // Clearing the pending entry means the next typed digit starts a new tooth number in
            // GetToothIndex.
            PreviousToothIndex = new KeyValuePair<int, bool>(0, false);
        }

        /// <summary>
        /// Clears the chart and repaints each tooth in controller.SelectedTeeth with the picture
        /// from the given list. Red label marks are added only when neither quadrant nor arch
        /// selection is active, because those modes show whole groups, not single teeth.
        /// </summary>
        private void SetSelectedTooth(ImageList list)
        {
            this.ClearTooth();
            this.ClearLabels();
            // Key 0 is skipped because it would read image position -1.
            foreach (var selectedTooth in 
                this.controller.SelectedTeeth.Where(x => x.Key != 0))
            {
                this.Teeth[selectedTooth.Key].Image =
                    list.Images[selectedTooth.Key-1];
                if (!this.controller.IsQuadrantSelect
                    && !this.controller.IsArchSelect)
                {
                    // A true value means the child tooth was chosen, so the red mark moves to the
                    // child label and the main label is cleared.
                    if (selectedTooth.Value)
                    {
                        this.ChildToothLabels[selectedTooth.Key].BackColor = Color.Red;
                        this.ToothLabels[selectedTooth.Key].BackColor = Color.Empty;
                    }
                    else if(controller.EnabledTooth.Keys.Contains(selectedTooth.Key) ){
                        
                        // With no child flag, the tooth's EnabledTooth entry decides which label
                        // gets the mark: true marks the child label, false marks the main label.
                        // Teeth missing from EnabledTooth get no label color at all.
                        if (controller.EnabledTooth[selectedTooth.Key])
                        {
                            this.ChildToothLabels[selectedTooth.Key].BackColor = Color.Red;

                        }
                        else
                        {
                            this.ToothLabels[selectedTooth.Key].BackColor = Color.Red;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Takes the focused row of the procedure grid as the selected procedure code and copies
        /// its code into the search box. It then clears the tooth, label and checkbox state, so
        /// marks for the old procedure never carry over. If no row is focused, the search text is
        /// left as it was.
        /// </summary>
        private void ProcedureChanged()
        {
            GridView gv = this.gvProcedure;
            this.controller.SelectedProcCode = 
                (TInsProcCode)gv.GetFocusedRow();
            if (controller.SelectedProcCode != null)
            {
                this.txtSearch.Text = controller.SelectedProcCode.ProcedureCode;
            }
            
            this.ClearTooth();
            this.ClearLabels();
            this.ClearChkControls();
        }


        /// <summary>
        /// Finds which surface key belongs to the checkbox by searching SurfaceDictionary for that
        /// control, then adds or removes that surface in the controller to match the box's new
        /// state.
        /// </summary>
        private void chkCheckChanged_Click(object sender, EventArgs e)
        {
            CheckEdit ce = sender as CheckEdit;
            var kv = this.SurfaceDictionary.FirstOrDefault(x => x.Value == ce);
            if (kv.Value.Checked)
            {
                controller.AddSurface(kv.Key);
            }
            else
            {
                controller.RemoveSurface(kv.Key);
            }

        }

        /// <summary>
        /// Moves focus to txtToothChart so later digit keys go to the chart, and clears surface
        /// choices. It then maps the picture to its tooth key and lets the controller toggle that
        /// tooth as a main tooth (false). TrackTooth's result drives the repaint in SetTooth.
        /// </summary>
        private void peTooth_Click(object sender, EventArgs e)
        {
            txtToothChart.Focus();
            ClearSurface();
            PictureEdit pe = sender as PictureEdit;
            var toothkv = this.Teeth.FirstOrDefault(x => x.Value ==  pe);
            var toothID = this.controller.TrackTooth(toothkv.Key,false);
            this.SetTooth(toothID);
            EnableDisableSupernumeraryCheckbox();
            
        }

        /// <summary>
        /// Same flow as a picture click, started from a main tooth label. CallClickEvent also calls
        /// it directly to commit a tooth typed on the keyboard.
        /// </summary>
        private void lblTooth_Click(object sender, EventArgs e)
        {
            txtToothChart.Focus();
            ClearSurface();
            LabelControl lbl = sender as LabelControl;
            var toothkv = this.ToothLabels.FirstOrDefault(x => x.Value == lbl);
            var toothID = this.controller.TrackTooth(toothkv.Key,false);
            this.SetTooth(toothID);
            EnableDisableSupernumeraryCheckbox();
        }

        /// <summary>
        /// Same flow for a child tooth label, and the only click path that passes true to
        /// TrackTooth.
        /// </summary>
        private void lblChildTooth_Click(object sender, EventArgs e)
        {
            txtToothChart.Focus();
            ClearSurface();
            LabelControl lbl = sender as LabelControl;
            var toothkv = this.ChildToothLabels.FirstOrDefault(x => x.Value == lbl);
            var toothID = this.controller.TrackTooth(toothkv.Key,true);
            this.SetTooth(toothID);
            EnableDisableSupernumeraryCheckbox();
        }

    
        /// <summary>
        /// Adds a preset procedure in one step. The button's Tag is parsed as a number and matched
        /// to a macro's MacroButton, and the macro's ProcedureID is found in the procedure code
        /// list. If that procedure is missing, nothing else happens.
        /// </summary>
        private void macro_Click(object sender, EventArgs arg)
        {
            SimpleButton button = sender as SimpleButton;
            var macro = MacroList.FirstOrDefault(x => x.MacroButton == int.Parse(button.Tag.ToString()));

            var proc = TInsProcCodeList.All.FirstOrDefault(x => x.ProcedureCodeID == macro.ProcedureID);
            if (proc != null)
            {
                this.controller.SelectedProcCode = proc;
                // When the controller rejects the current entry, nothing is added and DoValidation
                // runs instead.
                if (controller.IsValid)
                {
                    // The macro's provider is only a fallback. For example, with no provider
                    // chosen and a macro ProviderID of 7, the first doctor whose OCADocPrimary is
                    // 7 is used, but a provider already chosen is kept.
                    controller.CurrentHelperSelected = null;
                    if (macro.ProviderID.HasValue)
                    {
                        controller.SelectedProvider = controller.SelectedProvider == null ? (TOCADocList.All.Where(a => a.OCADocPrimary == macro.ProviderID.Value)).FirstOrDefault() : controller.SelectedProvider;
                    }
                    this.controller.Add(this.txtComments.Text, 0, false);
              

                    // After the add, the controller and form state are both cleared and focus
                    // returns to the search box for the next entry.
                    this.txtSearch.Text = string.Empty;
                    this.controller.ClearAll();
                    this.ClearAll();
                    this.txtSearch.Focus();
                }
               else
                {
                    this.DoValidation();
                }
                // Runs after both branches, scrolling the treatment grid to its last visible row
                // so the newest line shows.
                gvTreatment.MoveLastVisible();
            }
        }

        /// <summary>
        /// A null id means the controller returned no single tooth, so every selected tooth is
        /// repainted in color. A tooth still in SelectedTeeth gets its red mark on the label its
        /// flag points to, and the pending keyboard entry is cleared. A tooth no longer selected is
        /// reverted to its plain picture.
        /// </summary>
        private void SetTooth(int? toothID)
        {
            if (toothID.HasValue)
            {
                if (this.controller.SelectedTeeth.Keys.Contains(toothID.Value))
                {
                    if (this.controller.SelectedTeeth[toothID.Value])
                    {
                        this.ToothLabels[toothID.Value].BackColor = Color.Empty;
                        this.ChildToothLabels[toothID.Value].BackColor = Color.Red;
                    }
                    else
                    {
                        this.ToothLabels[toothID.Value].BackColor = Color.Red;
                        this.ChildToothLabels[toothID.Value].BackColor = Color.Empty;
                    }
                    PreviousToothIndex = new KeyValuePair<int, bool>(0, false);
                }
                else
                {
                    RemoveSelectedTooth(toothID.Value, ilTooth);
                }
            }
            else
            {
                this.SetSelectedTooth(ilColorTooth);
            }
        }


        /// <summary>
        /// Escape cancels the form. Return advances focus through the entry steps: chart to the
        /// first enabled surface or the service date, a filled provider box to comments, and
        /// surfaces to the provider list. The remaining handling covers chart digits, surface
        /// letters and F4.
        /// </summary>
        private void frmTreatmentEntry_KeyUp(object sender, KeyEventArgs e)
        {
            
            if(e.KeyCode == Keys.Escape)
            {
                this.cmdCancel_Click(null, null);
                return;
            }

            // A Return that came through the search path does not advance focus. The flag is
            // cleared further down, so only one key-up is skipped.
            if(e.KeyCode == Keys.Return && !_FromSearch)
            {
                if(controller.ChartEnabled && gcChart.ContainsFocus)
                {
                    if(controller.IsSurfaceEnabled)
                    {
                        // Focus goes to the first enabled checkbox in the dictionary's enumeration
                        // order.
                        var surfaceKey = this.SurfaceDictionary.
                            FirstOrDefault(x => x.Value.Enabled==true).Key;
                        this.SurfaceDictionary[surfaceKey].Focus();
                    }
                    else
                    {
                        deServiceDate.Focus();
                    }
                    return;
                }
                else if(cboProvider.Focused 
                    && this.cboProvider.EditValue != null)
                {
                    this.txtComments.Focus();
                    return;
                }
                else if(gcSurface.ContainsFocus)
                {
                    cboProvider.Focus();
                    cboProvider.ShowPopup();
                    return;
                }
                
            }

            

            // Keyboard tooth entry only applies while the chart is enabled and has focus. Focus is
            // parked on txtToothChart so later keys still arrive here.
            if (controller.ChartEnabled && gcChart.ContainsFocus)
            {
                txtToothChart.Focus();
                var toothInfo = FindToothID(e.KeyCode);
                
                  // Indexing EnabledTooth needs the key to be present. When its entry is true,
                  // only a child result is highlighted. When it is false, the tooth is highlighted
                  // either way.
                  if(toothInfo.Key.HasValue)
                  {
                       if(controller.EnabledTooth[toothInfo.Key.Value])
                     {
                        if(toothInfo.Value)
                        {
                              toothInfo = HighlightTooth(toothInfo);
                        }
                    }
                    else
                    {
                          toothInfo = HighlightTooth(toothInfo);
                    }
                    
                  }
            }

            _FromSearch = false;
            // Each letter key flips one surface checkbox, so pressing the same letter twice
            // restores the box.
            if (gcSurface.ContainsFocus)
            {
                // B flips the first surface box, following the same letter-per-box pattern as the
                // keys below.
                if(e.KeyCode==Keys.B)
                {
                    this._chkSurface_1.Checked = !this._chkSurface_1.Checked;
                }

                // distal
                if (e.KeyCode == Keys.D)
                {
                    this._chkSurface_2.Checked = !this._chkSurface_2.Checked;
                }

                // facial 
                if(e.KeyCode == Keys.F)
                {
                    this._chkSurface_3.Checked = !this._chkSurface_3.Checked;
                }

                // incisal
                if(e.KeyCode == Keys.I)
                {
                    this._chkSurface_4.Checked = !this._chkSurface_4.Checked;
                }

                // lingual 
                if(e.KeyCode == Keys.L)
                {
                    this._chkSurface_5.Checked = !this._chkSurface_5.Checked;
                }

                //mesial
                if(e.KeyCode == Keys.M)
                {
                    this._chkSurface_6.Checked = !this._chkSurface_6.Checked;
                }

                //occlusional
                if(e.KeyCode == Keys.O)
                {
                    this._chkSurface_7.Checked = !this._chkSurface_7.Checked;
                }
            }

            // F4 acts as the Add button, but only while that button is enabled. Focus moves to the
            // button first, as a click would.
            if (e.KeyCode == Keys.F4 && cmdAdd.Enabled)
            {
                cmdAdd.Focus();
                cmdAdd_Click(null, null);
            }
        }

        /// <summary>
        /// Clears any earlier light picture, then shows the light picture for this tooth. For
        /// example, key 12 uses ilLightTooth.Images[11]. The child or main label turns pink to show
        /// a tooth that is reached but not chosen, and the input is returned unchanged.
        /// </summary>
        private KeyValuePair<int?, bool> HighlightTooth(KeyValuePair<int?, bool> toothInfo)
        {
            ClearLightTooth();
            this.Teeth[toothInfo.Key.Value].Image = this.ilLightTooth.Images[(int)toothInfo.Key-1];
          
            if (toothInfo.Value)
            {
                this.ChildToothLabels[toothInfo.Key.Value].BackColor = Color.Pink;
            }
            else
            {
                this.ToothLabels[toothInfo.Key.Value].BackColor = Color.Pink;
            }
            return toothInfo;
            
        }

         /// <summary>
         /// Commits a tooth typed on the keyboard by running the matching label's click handler, so
         /// typed and clicked teeth share one path. The pending entry is then cleared.
         /// </summary>
         private void CallClickEvent()
         {
           
            if (PreviousToothIndex.Key > 0)
            {
                if (PreviousToothIndex.Value)
                {
                    LabelControl lblTempChild = new LabelControl();
                    // TryGetValue overwrites the preset label. If the key is missing, the handler
                    // receives null.
                    ChildToothLabels.TryGetValue(PreviousToothIndex.Key, out lblTempChild);
                    lblChildTooth_Click(lblTempChild, null);
                }
                else
                {
                    LabelControl lblTemp = new LabelControl();
                    ToothLabels.TryGetValue(PreviousToothIndex.Key, out lblTemp);
                    lblTooth_Click(lblTemp, null);
                }
                
            }


            PreviousToothIndex = new KeyValuePair<int, bool>(0, false);
            
         }

          /// <summary>
          /// Turns one typed digit into a tooth number, using PreviousToothIndex as the digit typed
          /// before. When the result is an enabled tooth, the chart is repainted, the tooth becomes
          /// the new pending entry and the tooth is returned. Otherwise the result has a null key
          /// and the pending entry stays as it was.
          /// </summary>
          private KeyValuePair<int?,bool> GetToothIndex(int number, bool isChildTooth)
          {
             KeyValuePair<int?, bool> x = new KeyValuePair<int?, bool>();

             // No pending digit, so the digit is taken as the tooth number itself. For example,
             // typing 7 gives tooth 7.
             if (PreviousToothIndex.Key == 0)
             {
                 if (controller.EnabledTooth.Keys.Contains(number))
                 {
                     ClearLightTooth();
                     SetSelectedTooth(ilColorTooth);
                     x = new KeyValuePair<int?, bool>(number, isChildTooth);
                     PreviousToothIndex = new KeyValuePair<int, bool>(number, isChildTooth);
                 }
             }
             else if (PreviousToothIndex.Key >= 1 && PreviousToothIndex.Key <= 3)
             {
                 // After 3, a digit above 2 would make 33 or more, so it starts a new number
                 // instead. For example, 3 then 5 gives tooth 5.
                 if (number > 2  && PreviousToothIndex.Key == 3)
                 {
                     if (controller.EnabledTooth.Keys.Contains(number))
                     {
                         ClearLightTooth();
                         SetSelectedTooth(ilColorTooth);
                         x = new KeyValuePair<int?, bool>(number, isChildTooth);
                         PreviousToothIndex = new KeyValuePair<int, bool>(number, isChildTooth);
                     }
                 }
                 else
                 {
                     // Digits are joined as text. For example, pending 2 and digit 5 give 25, and
                     // pending 1 and digit 0 give 10.
                     int toothIndex = int.Parse(PreviousToothIndex.Key.ToString() + number);
                     
                     if(controller.EnabledTooth.Keys.Contains(toothIndex))
                     {
                          ClearLightTooth();
                         SetSelectedTooth(ilColorTooth);
                         x = new KeyValuePair<int?, bool>(toothIndex, isChildTooth);
                         PreviousToothIndex = new KeyValuePair<int, bool>(toothIndex, isChildTooth);
                     }
                 }
             }
             else if (PreviousToothIndex.Key > 3 && PreviousToothIndex.Key <= 9)
             {
                 if (controller.EnabledTooth.Keys.Contains(number))
                 {
                     ClearLightTooth();
                     SetSelectedTooth(ilColorTooth);
                     x = new KeyValuePair<int?, bool>(number, isChildTooth);
                     PreviousToothIndex = new KeyValuePair<int, bool>(number, isChildTooth);
                 }
             }
             else if(PreviousToothIndex.Key.ToString().Length == 2)
             {
                 // Joining always gives three characters, and Strings.Right keeps only the last
                 // one. For example, pending 25 and digit 7 give "257", then "7", then tooth 7.
                 string val = PreviousToothIndex.Key.ToString() + number;
                 if (val.Length > 2)
                 {
                     val = Strings.Right(val, 1);
                 }
                 int toothIndex = int.Parse(val);
                 if (controller.EnabledTooth.Keys.Contains(toothIndex))
                 {
                     ClearLightTooth();
                     SetSelectedTooth(ilColorTooth);
                     // Here toothIndex always equals the new digit, so returning number gives the
                     // same tooth. The child flag is forced to false in this branch.
                     x = new KeyValuePair<int?, bool>(number, false);
                     PreviousToothIndex = new KeyValuePair<int, bool>(toothIndex, false);
                 }
             }

            // The default pair has a null key, which tells the caller that no enabled tooth was
            // reached.
            return x;
          }
        

    }  
}
