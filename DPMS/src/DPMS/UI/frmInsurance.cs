using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DPMS.Business.Insurance;
using DPMS.Business.OnlineServices;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using NLog;
using DPMS.Business.Insurance.Controllers;
using DPMS.Business.Personal;
using DPMS.Reports.Forms;
using DPMS.Business.OnlineServices.Merge;
using DPMS.UI.Forms.Maintenance;
using DPMS.Reports.Forms.Insurance;

namespace DPMS.UI
{
    // Token: 0x02000032 RID: 50
    public partial class frmInsurance : XtraForm, IFillable, ISavable
    {
        // Token: 0x040008C7 RID: 2247
        private static int? _LastTabOpen;

        // Token: 0x040008C8 RID: 2248
        private static int? _LastPatsNumber;

        // Token: 0x040008C9 RID: 2249
        private static int? _LastPolicyID;

        // Token: 0x040008CA RID: 2250
        private DPMS.Business.Insurance.TInsurancePol _oldPolicy;

        // Token: 0x040008CB RID: 2251
        private InsuranceController _Controller;

        // Token: 0x040008CC RID: 2252
        private System.ComponentModel.IContainer components;

        // Token: 0x040008CD RID: 2253
        private XtraTabControl xtcInsurance;

        // Token: 0x040008CE RID: 2254
        private XtraTabPage tabClaimDetails;

        // Token: 0x040008CF RID: 2255
        private XtraTabPage tabSubscriberEmployeeInfo;

        // Token: 0x040008D0 RID: 2256
        private DevExpress.Utils.ImageCollection imglInsuranceNav;

        // Token: 0x040008D1 RID: 2257
        private BindingSource bsPatient;

        // Token: 0x040008D2 RID: 2258
        private BindingSource bsCarrier;

        // Token: 0x040008D3 RID: 2259
        private BindingSource bsPolicy;

        // Token: 0x040008D4 RID: 2260
        private BindingSource bsCoverage;

        // Token: 0x040008D5 RID: 2261
        private BindingSource bsDeductible;

        // Token: 0x040008D6 RID: 2262
        private DevExpress.XtraEditors.GroupControl grpSubscriberInformation;

        // Token: 0x040008D7 RID: 2263
        private LabelControl labelControl10;

        // Token: 0x040008D8 RID: 2264
        private LabelControl labelControl9;

        // Token: 0x040008D9 RID: 2265
        private LabelControl labelControl8;

        // Token: 0x040008DA RID: 2266
        private LabelControl labelControl7;

        // Token: 0x040008DB RID: 2267
        private LabelControl labelControl6;

        // Token: 0x040008DC RID: 2268
        private LabelControl labelControl5;

        // Token: 0x040008DD RID: 2269
        private LabelControl labelControl4;

        // Token: 0x040008DE RID: 2270
        private LabelControl lblInsEmployeeSSN;

        // Token: 0x040008DF RID: 2271
        private LabelControl labelControl2;

        // Token: 0x040008E0 RID: 2272
        private LabelControl labelControl1;

        // Token: 0x040008E1 RID: 2273
        private DevExpress.XtraEditors.RadioGroup rdgGender;

        // Token: 0x040008E2 RID: 2274
        private DevExpress.XtraEditors.LookUpEdit cboEmpStatus;

        // Token: 0x040008E3 RID: 2275
        private DevExpress.XtraEditors.LookUpEdit cboRelationship;

        // Token: 0x040008E4 RID: 2276
        private DevExpress.XtraEditors.LookUpEdit cboEmpMaritalStatus;

        // Token: 0x040008E5 RID: 2277
        private DevExpress.XtraEditors.TextEdit txtInsEmployeePhoneExt;

        // Token: 0x040008E6 RID: 2278
        private DevExpress.XtraEditors.TextEdit txtInsEmployeeSSN;

        // Token: 0x040008E7 RID: 2279
        private DevExpress.XtraEditors.TextEdit txtInsEmployeeMiddleInit;

        // Token: 0x040008E8 RID: 2280
        private DevExpress.XtraEditors.TextEdit txtInsEmployeeLastName;

        // Token: 0x040008E9 RID: 2281
        private DevExpress.XtraEditors.TextEdit txtInsEmployeeAddress1;

        // Token: 0x040008EA RID: 2282
        private DevExpress.XtraEditors.TextEdit txtInsEmployeeAddress2;

        // Token: 0x040008EB RID: 2283
        private DevExpress.XtraEditors.TextEdit txtInsEmployeeCity;

        // Token: 0x040008EC RID: 2284
        private DevExpress.XtraEditors.TextEdit txtInsEmployeeState;

        // Token: 0x040008ED RID: 2285
        private DevExpress.XtraEditors.TextEdit txtInsEmployeeFirstName;

        // Token: 0x040008EE RID: 2286
        private DevExpress.XtraEditors.GroupControl grpEmployerInformation;

        // Token: 0x040008EF RID: 2287
        private LabelControl labelControl14;

        // Token: 0x040008F0 RID: 2288
        private LabelControl labelControl13;

        // Token: 0x040008F1 RID: 2289
        private LabelControl labelControl12;

        // Token: 0x040008F2 RID: 2290
        private LabelControl labelControl11;

        // Token: 0x040008F3 RID: 2291
        private DevExpress.XtraEditors.TextEdit txtInsEmployerState;

        // Token: 0x040008F4 RID: 2292
        private DevExpress.XtraEditors.TextEdit txtInsEmployerPhoneExt;

        // Token: 0x040008F5 RID: 2293
        private DevExpress.XtraEditors.TextEdit txtInsEmployerAddress1;

        // Token: 0x040008F6 RID: 2294
        private DevExpress.XtraEditors.TextEdit txtInsEmployerAddress2;

        // Token: 0x040008F7 RID: 2295
        private DevExpress.XtraEditors.TextEdit txtInsEmployerCity;

        // Token: 0x040008F8 RID: 2296
        private DevExpress.XtraEditors.LookUpEdit cboEmployer;

        // Token: 0x040008F9 RID: 2297
        private DevExpress.XtraEditors.GroupControl grpPolicies;

        // Token: 0x040008FA RID: 2298
        private DevExpress.XtraEditors.LabelControl lblTerminationReason;

        // Token: 0x040008FB RID: 2299
        private DevExpress.XtraEditors.LabelControl lblTerminated;

        // Token: 0x040008FC RID: 2300
        private DevExpress.XtraEditors.SimpleButton btnReinstatePolicy;

        // Token: 0x040008FD RID: 2301
        private DevExpress.XtraEditors.SimpleButton btnDeletePolicy;

        // Token: 0x040008FE RID: 2302
        private DevExpress.XtraEditors.SimpleButton btnEdit;

        // Token: 0x040008FF RID: 2303
        private DevExpress.XtraEditors.LookUpEdit cboInsurancePolicies;

        // Token: 0x04000900 RID: 2304
        private DevExpress.XtraEditors.GroupControl grpPolicy;

        // Token: 0x04000901 RID: 2305
        private LabelControl lblSecType;

        // Token: 0x04000902 RID: 2306
        internal DevExpress.XtraEditors.LookUpEdit cboSecondaryIns;

        // Token: 0x04000903 RID: 2307
        private LabelControl lblSecondary;

        // Token: 0x04000904 RID: 2308
        internal DevExpress.XtraEditors.LookUpEdit cboPrimaryIns;

        // Token: 0x04000905 RID: 2309
        private LabelControl lblPrimary;

        // Token: 0x04000906 RID: 2310
        private DevExpress.XtraGrid.Columns.GridColumn gcgrdClaimsDescription;

        // Token: 0x04000907 RID: 2311
        private DPMS.Controls.TextEdits.DPMSDateEdit txtInsEmployeeBirthDate;

        // Token: 0x04000908 RID: 2312
        private DPMS.Controls.TextEdits.ZipCodeEdit txtInsEmployeeZIP;

        // Token: 0x04000909 RID: 2313
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtInsEmployeePhone;

        // Token: 0x0400090A RID: 2314
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtInsEmployerPhone;

        // Token: 0x0400090B RID: 2315
        private DPMS.Controls.TextEdits.ZipCodeEdit txtInsEmployerZIP;

        // Token: 0x0400090C RID: 2316
        private LabelControl lblPolicyDate;

        // Token: 0x0400090D RID: 2317
        private BindingSource bsController;

        // Token: 0x0400090E RID: 2318
        private BindingSource bsPatientPolicies;

        // Token: 0x0400090F RID: 2319
        private BindingSource bsPrimaryPolicies;

        // Token: 0x04000910 RID: 2320
        private BindingSource bsSecondaryPolicies;

        // Token: 0x04000911 RID: 2321
        private BindingSource bsSecondaryPolicyTypes;

        // Token: 0x04000912 RID: 2322
        private DevExpress.XtraEditors.LookUpEdit cboSecondaryInsType;

        // Token: 0x04000913 RID: 2323
        private DevExpress.XtraEditors.GroupControl grpClaimDetails;

        // Token: 0x04000914 RID: 2324
        private DevExpress.XtraEditors.SimpleButton btnFileClaim;

        // Token: 0x04000915 RID: 2325
        private GridControl gridClaim;

        // Token: 0x04000916 RID: 2326
        private GridView gvClaimDetails;

        // Token: 0x04000917 RID: 2327
        private GridColumn gcClaimDetailsProcCode;

        // Token: 0x04000918 RID: 2328
        private GridColumn gcClaimDetailsDesc;

        // Token: 0x04000919 RID: 2329
        private GridColumn gcClaimDetailsTooth;

        // Token: 0x0400091A RID: 2330
        private GridColumn gcClaimDetailsSurface;

        // Token: 0x0400091B RID: 2331
        private GridColumn gcClaimDetailsAmount;

        // Token: 0x0400091C RID: 2332
        private GridColumn gcClaimDetailsTxDate;

        // Token: 0x0400091D RID: 2333
        private GridView gvGridClaim;

        // Token: 0x0400091E RID: 2334
        private GridColumn gcGridClaimDateFiled;

        // Token: 0x0400091F RID: 2335
        private GridColumn gcGridClaimDescription;

        // Token: 0x04000920 RID: 2336
        private GridColumn gcGridClaimAmount;

        // Token: 0x04000921 RID: 2337
        private GridColumn gcGridClaimRefiles;

        // Token: 0x04000922 RID: 2338
        private GridColumn gcClaimDetailsRefiles;

        // Token: 0x04000923 RID: 2339
        private GridColumn gcGridClaimDateOfService;

        // Token: 0x04000924 RID: 2340
        private BindingSource bsMaritalStatus;

        // Token: 0x04000925 RID: 2341
        private BindingSource bsRelationship;

        // Token: 0x04000926 RID: 2342
        private BindingSource bsEmployedStatus;

        // Token: 0x04000927 RID: 2343
        private UI.UserControls.BackgroundColorErrorProvider epPatient;

        // Token: 0x04000928 RID: 2344
        private ErrorProvider epPatientWorkAround;

        // Token: 0x04000929 RID: 2345
        private DevExpress.XtraEditors.GroupControl grpCarrierInformation;

        // Token: 0x0400092A RID: 2346
        private LabelControl lblFeeSchedule;

        // Token: 0x0400092B RID: 2347
        private LabelControl labelControl3;

        // Token: 0x0400092C RID: 2348
        private DevExpress.XtraEditors.GroupControl grpDeductible;

        // Token: 0x0400092D RID: 2349
        private DevExpress.XtraEditors.LabelControl labelControl30;

        // Token: 0x0400092E RID: 2350
        private DevExpress.XtraEditors.LabelControl labelControl29;

        // Token: 0x0400092F RID: 2351
        private DPMS.Controls.TextEdits.MoneyEdit txtDeductibleRemaining;

        // Token: 0x04000930 RID: 2352
        private DPMS.Controls.TextEdits.MoneyEdit txtCoverageRemaining;

        // Token: 0x04000931 RID: 2353
        private DevExpress.XtraEditors.LabelControl labelControl15;

        // Token: 0x04000932 RID: 2354
        private DevExpress.XtraEditors.CheckEdit chkInsAcceptAssignment;

        // Token: 0x04000933 RID: 2355
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtCarrierPhone;

        // Token: 0x04000934 RID: 2356
        private DevExpress.XtraEditors.TextEdit txtCarrierName;

        // Token: 0x04000935 RID: 2357
        private DPMS.Controls.TextEdits.ZipCodeEdit txtCarrierZIP;

        // Token: 0x04000936 RID: 2358
        private DevExpress.XtraEditors.TextEdit txtCarrierAddress1;

        // Token: 0x04000937 RID: 2359
        private DevExpress.XtraEditors.GroupControl groupControl1;

        // Token: 0x04000938 RID: 2360
        private DevExpress.XtraEditors.GroupControl groupControl4;

        // Token: 0x04000939 RID: 2361
        private DPMS.Controls.MemoEdits.TemplateMemoEdit txtCoverageNotes;

        // Token: 0x0400093A RID: 2362
        private DevExpress.XtraEditors.GroupControl groupControl3;

        // Token: 0x0400093B RID: 2363
        private DevExpress.XtraEditors.LabelControl labelControl23;

        // Token: 0x0400093C RID: 2364
        private DevExpress.XtraEditors.LabelControl labelControl21;

        // Token: 0x0400093D RID: 2365
        private DevExpress.XtraEditors.LabelControl labelControl22;

        // Token: 0x0400093E RID: 2366
        private DevExpress.XtraEditors.TextEdit txtYearlyDeductible;

        // Token: 0x0400093F RID: 2367
        private DevExpress.XtraEditors.TextEdit txtMaxOrthoPay;

        // Token: 0x04000940 RID: 2368
        private DevExpress.XtraEditors.TextEdit txtMaxPay;

        // Token: 0x04000941 RID: 2369
        private DevExpress.XtraEditors.SimpleButton btnBenefits;

        // Token: 0x04000942 RID: 2370
        private DevExpress.XtraEditors.SimpleButton btnInsCoverage;

        // Token: 0x04000943 RID: 2371
        private DevExpress.XtraEditors.GroupControl groupControl2;

        // Token: 0x04000944 RID: 2372
        private DevExpress.XtraEditors.LabelControl lblMoreCoverage;

        // Token: 0x04000945 RID: 2373
        private DevExpress.XtraEditors.TextEdit txtPreventive;

        // Token: 0x04000946 RID: 2374
        private DevExpress.XtraEditors.TextEdit txtBasic;

        // Token: 0x04000947 RID: 2375
        private DevExpress.XtraEditors.LabelControl lblPer4;

        // Token: 0x04000948 RID: 2376
        private DevExpress.XtraEditors.TextEdit txtOrtho;

        // Token: 0x04000949 RID: 2377
        private DevExpress.XtraEditors.TextEdit txtMajor;

        // Token: 0x0400094A RID: 2378
        private DevExpress.XtraEditors.LabelControl lblPer1;

        // Token: 0x0400094B RID: 2379
        private DevExpress.XtraEditors.LabelControl lblPer2;

        // Token: 0x0400094C RID: 2380
        private DevExpress.XtraEditors.LabelControl lblPer3;

        // Token: 0x0400094D RID: 2381
        private DevExpress.XtraEditors.LabelControl labelControl20;

        // Token: 0x0400094E RID: 2382
        private DevExpress.XtraEditors.LabelControl labelControl19;

        // Token: 0x0400094F RID: 2383
        private DevExpress.XtraEditors.LabelControl labelControl18;

        // Token: 0x04000950 RID: 2384
        private DevExpress.XtraEditors.LabelControl labelControl17;

        // Token: 0x04000951 RID: 2385
        private DevExpress.XtraEditors.TextEdit txtCarrierAddress2;

        // Token: 0x04000952 RID: 2386
        private DevExpress.XtraEditors.LabelControl labelControl35;

        // Token: 0x04000953 RID: 2387
        private DevExpress.XtraEditors.TextEdit txtCarrierCity;

        // Token: 0x04000954 RID: 2388
        private DevExpress.XtraEditors.LabelControl labelControl34;

        // Token: 0x04000955 RID: 2389
        private DevExpress.XtraEditors.TextEdit txtCarrierState;

        // Token: 0x04000956 RID: 2390
        private DevExpress.XtraEditors.LabelControl labelControl33;

        // Token: 0x04000957 RID: 2391
        private DevExpress.XtraEditors.TextEdit txtCarrierPhoneExt;

        // Token: 0x04000958 RID: 2392
        private DevExpress.XtraEditors.LabelControl labelControl32;

        // Token: 0x04000959 RID: 2393
        private DevExpress.XtraEditors.LabelControl labelControl31;

        // Token: 0x0400095A RID: 2394
        private DevExpress.XtraEditors.LookUpEdit cboGroup;

        // Token: 0x0400095B RID: 2395
        private DevExpress.XtraEditors.SimpleButton btnNewGroup;

        // Token: 0x0400095C RID: 2396
        private DevExpress.XtraEditors.LabelControl lblMediMessage;

        // Token: 0x0400095D RID: 2397
        private DevExpress.XtraEditors.LabelControl lblAutoPay;

        // Token: 0x0400095E RID: 2398
        private DevExpress.XtraEditors.LabelControl lblSpecialSoftware;

        // Token: 0x0400095F RID: 2399
        private DevExpress.XtraEditors.LabelControl lblPerVisit;

        // Token: 0x04000960 RID: 2400
        private DPMS.UI.UserControls.BackgroundColorErrorProvider epCoverage;

        // Token: 0x04000961 RID: 2401
        private DevExpress.XtraGrid.Columns.GridColumn gcGridClaimSortRank;

        // Token: 0x04000962 RID: 2402
        private DevExpress.XtraEditors.XtraScrollableControl xscInformation;

        // Token: 0x04000966 RID: 2406
        private BindingSource bsEmployers;

        private DevExpress.XtraEditors.LabelControl lblIsCapOrDiscPlan;

        private DevExpress.XtraEditors.DropDownButton btnNewPolicyPlus;

        private DevExpress.XtraEditors.LabelControl lblPendingInsurance;

        private DevExpress.XtraBars.PopupMenu pupNewPolicy;

        private DevExpress.XtraBars.BarManager bmNewPolicy;

        private DevExpress.XtraBars.BarDockControl barDockControlTop;

        private DevExpress.XtraBars.BarDockControl barDockControlBottom;

        private DevExpress.XtraBars.BarDockControl barDockControlLeft;

        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        private DevExpress.XtraEditors.SimpleButton btnPrintBlankForm;

        // Token: 0x0600011B RID: 283 RVA: 0x0000B1FC File Offset: 0x000093FC
        public frmInsurance()
        {
            InitializeComponent();

        }

        // Token: 0x0600011C RID: 284 RVA: 0x0000B224 File Offset: 0x00009424
        public void FillForm(string InputString = "", bool InputBool = false)
        {
            int patsNumber;
            if (int.TryParse(InputString, out patsNumber))
            {
                this._Controller = new DPMS.Business.Insurance.Controllers.InsuranceController(patsNumber);
                // A different patient clears the remembered policy, so a policy ID from the last
                // patient is never reselected. Reopening the same patient keeps _LastPolicyID,
                // which RefreshForm sets before it reloads the patient.
                bool flag = frmInsurance._LastPatsNumber != patsNumber;
                if (flag)
                {
                    frmInsurance._LastPolicyID = null;
                }

                frmInsurance._LastPatsNumber = patsNumber;
                // A secondary can be chosen only when more than one primary candidate has a
                // nonzero PolicyID. For example, an entry with ID 0 plus one real policy gives a
                // count of 1, and the combo stays disabled.
                cboSecondaryIns.Enabled = (from x in this._Controller.PrimaryPolicies
                                           where x.PolicyID != 0
                                           select x).Count() > 1;
                bool flag2 = this._Controller.Policy != null;
                if (flag2)
                {
                    SetEmployerInfo(this._Controller.Policy.PolEmployerID);
                }

                // The handler is attached to a new controller on every fill. The old controller is
                // simply replaced, and it keeps its subscription to this form.
                this._Controller.PropertyChanged += this._Controller_PropertyChanged;
                int? pID = null;
                this.SetMaskOnSSNIDField(pID);
                LoadPendingInsurance();
            }
        }

        /// <summary>
        /// Rebinds the subscriber ID box. When the carrier has RequiredID == 1 it shows the masked
        /// SSN property; otherwise it shows the raw ID and removes the input mask. With no
        /// PolicyID, the current controller policy's carrier is used. With no carrier found, the ID
        /// branch is taken.
        /// </summary>
        private void SetMaskOnSSNIDField(int? PolicyID = null)
        {
            DPMS.Business.Insurance.TInsuranceCarrier tinsuranceCarrier = null;
            if (PolicyID != null)
            {
                // If PolicyID matches no patient policy, policy is null and the carrier query
                // below throws when it runs.
                DPMS.Business.Insurance.TInsurancePol policy = (from x in this._Controller.PatientPolicies
                                   where x.PolicyID == PolicyID
                                   select x).FirstOrDefault<DPMS.Business.Insurance.TInsurancePol>();
                tinsuranceCarrier = (from x in this._Controller.Carriers
                                     where x.CarrierID == policy.PolCarrierID
                                     select x).FirstOrDefault<DPMS.Business.Insurance.TInsuranceCarrier>();
            }
            else
            {
                tinsuranceCarrier = (from x in this._Controller.Carriers
                                     where this._Controller.Policy != null && x.CarrierID == this._Controller.Policy.PolCarrierID
                                     select x).FirstOrDefault<DPMS.Business.Insurance.TInsuranceCarrier>();
            }

            // Existing bindings are cleared first, because adding a second binding for "EditValue"
            // or "Enabled" on the same control throws.
            this.txtInsEmployeeSSN.DataBindings.Clear();
            bool flag = tinsuranceCarrier != null && tinsuranceCarrier.RequiredID == 1;
            if (flag)
            {
                this.lblInsEmployeeSSN.Text = "SSN";
                this.txtInsEmployeeSSN.DataBindings.Add("EditValue", this.bsPolicy, "PolEmployeeSSNMasked");
                this.txtInsEmployeeSSN.DataBindings.Add("Enabled", this._Controller, "PolicyCanBeEdited");
            }
            else
            {
                this.lblInsEmployeeSSN.Text = "ID#";
                this.txtInsEmployeeSSN.DataBindings.Add("EditValue", this.bsPolicy, "PolEmployeeSSN");
                this.txtInsEmployeeSSN.DataBindings.Add("Enabled", this._Controller, "PolicyCanBeEdited");
                // The mask is cleared only in this branch, so the SSN branch relies on the mask
                // set up in the designer. Once the mask has been cleared it stays off even after a
                // later switch back to SSN.
                this.txtInsEmployeeSSN.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            }
        }

        // Token: 0x0600011E RID: 286 RVA: 0x0000B634 File Offset: 0x00009834
        private void _Controller_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            string propertyName = e.PropertyName;
            // Coverage changes only resize the drop-down. A change to CanEditSubscriberID rebinds
            // the ID field and sets read-only from the new value. Any other property is ignored.
            if (propertyName != "Coverages")
            {
                if (propertyName == "CanEditSubscriberID")
                {
                    // This assumes Policy is not null whenever CanEditSubscriberID changes.
                    this.SetMaskOnSSNIDField(new int?(_Controller.Policy.PolicyID));
                    this.txtInsEmployeeSSN.Properties.ReadOnly = !this._Controller.CanEditSubscriberID;
                }
            }
            else
            {
                this.ResizeDropDownRows();
            }
        }

        // Token: 0x0600011F RID: 287 RVA: 0x0000B698 File Offset: 0x00009898
        public bool SaveForm()
        {
            bool flag = false;
            // Bindings are reset before the validity check so that the error provider sees current
            // patient values.
            this.bsPatient.ResetBindings(false);
            this.epPatient.ShowSuppressedValidationErrors();
            bool flag2 = this._Controller.IsValid;
            if (flag2)
            {
                this.bsController.EndEdit();
                // The patient binding is ended only when the patient is dirty. This avoids marking
                // a clean patient as edited.
                if (this._Controller.Patient.IsDirty)
                {
                    this.bsPatient.EndEdit();
                }
                // The wait splash is hidden while the family chooser dialog may be open, then
                // shown again afterwards, so the modal dialog is not covered by the splash.
                bool wasSplashShowing = false;
                if (WaitStatus.IsShown)
                {
                    WaitStatus.Hide();
                    wasSplashShowing = true;
                }
                bool flag4 = this._Controller.Policy != null;
                if (flag4)
                {
                    bool flag5 = this._Controller.Policy.IsDirty;
                    if (flag5)
                    {
                        // Family members whose policies match the carrier, employer and coverage
                        // held in _oldPolicy are offered for the same change. _oldPolicy must hold
                        // the values from before the edit, or the lookup finds the wrong family
                        // policies.
                        foreach (DPMS.Business.Insurance.TInsurancePol insurance in frmInsFamilyChooser.MembersToChange(this._Controller.InsuranceInfo.GetChangeablePolicies(
                            this._oldPolicy.PolCarrierID, this._oldPolicy.PolEmployerID, this._oldPolicy.PolCoverageID), this._Controller.InsuranceInfo.FamilyMembers))
                        {
                            this._Controller.CopyInfoFromCurrentPolicy(insurance);
                            this._Controller.InsuranceInfo.FamilyInsurancePolicies.SaveItem(insurance);
                        }
                    }
                    // The policy edit is committed after the family copies, so each copy is made
                    // from the current policy's in-progress values.
                    this.bsPolicy.EndEdit();
                }

                if (wasSplashShowing)
                {
                    WaitStatus.Show("Saving data...");
                }

                // The name says non-essential, but the filter keeps only policies whose PolStatus
                // is 0 or 3. These are the only candidates for automatic primary assignment below.
                IEnumerable<DPMS.Business.Insurance.TInsurancePol> nonEssentialInsurancePolicyNames = from p in this._Controller.PatientPolicies
                                               where p.PolStatus == 0 || p.PolStatus == 3
                                               select p;
                // Auto-assign a primary only when the patient has neither primary nor secondary
                // set and exactly one policy has status 0 or 3. With zero or several such policies
                // nothing is chosen, so staff must pick one.
                bool flag6 = this._Controller.Patient.PatsPrimaryInsPolID == null && this._Controller.Patient.PatsSecondaryInsPolID == null && nonEssentialInsurancePolicyNames.Count<DPMS.Business.Insurance.TInsurancePol>() == 1;
                if (flag6)
                {
                    this.bsPatient.EndEdit();
                    this._Controller.Patient.PatsPrimaryInsPolID = new int?(nonEssentialInsurancePolicyNames.First<DPMS.Business.Insurance.TInsurancePol>().PolicyID);
                    this._Controller.Patient.Save();
                }
                // True means validation passed. Persistence of the commits above is left to the
                // bound objects.
                flag = true;
            }
            return flag;
        }

        // Token: 0x06000120 RID: 288 RVA: 0x0000B8F8 File Offset: 0x00009AF8
        private void ReinstatePolicy()
        {
            bool flag = frmInsModifyPolicy.ReinstatePolicy(this._Controller.Policy.PolicyID);
            if (flag)
            {
                this.RefreshForm(new int?(this._Controller.Policy.PolicyID));
            }
        }

        // Token: 0x06000121 RID: 289 RVA: 0x0000B938 File Offset: 0x00009B38
        private void DeletePolicy()
        {
            bool flag = frmInsModifyPolicy.DeletePolicy(this._Controller.Policy.PolicyID);
            if (flag)
            {
                this.RefreshForm(null);
            }
        }

        // Token: 0x06000122 RID: 290 RVA: 0x0000B964 File Offset: 0x00009B64
        private void TerminatePolicy()
        {
            bool flag = frmInsModifyPolicy.TerminatePolicy(this._Controller.Policy.PolicyID);
            if (flag)
            {
                this.RefreshForm(new int?(this._Controller.Policy.PolicyID));
            }
        }

        // Token: 0x06000123 RID: 291 RVA: 0x0000B9A4 File Offset: 0x00009BA4
        private void EditPolicy()
        {
            // Pending policies open in terminate mode and terminated policies open in reinstate
            // mode. For any other status, the method returns without showing a dialog.
            frmInsModifyPolicy.ModifyMode mode = frmInsModifyPolicy.ModifyMode.MODE_NONE;
            InsPolStatus policyStatus = this._Controller.Policy.PolicyStatus;
            if (policyStatus != InsPolStatus.PENDING)
            {
                if (policyStatus == InsPolStatus.TERMINATED)
                {
                    mode = frmInsModifyPolicy.ModifyMode.MODE_REINSTATE;
                }
                else
                {
                    return;
                }
            }
            else
            {
                mode = frmInsModifyPolicy.ModifyMode.MODE_TERMINATE;
            }
            bool flag = frmInsModifyPolicy.EditPolicy(this._Controller.Policy.PolicyID, mode);
            if (flag)
            {
                this.RefreshForm(new int?(this._Controller.Policy.PolicyID));
            }
        }

        // Token: 0x06000124 RID: 292 RVA: 0x0000BA1F File Offset: 0x00009C1F
        private void RefreshForm(int? PolicyID)
        {
            frmInsurance._LastPolicyID = PolicyID;
            frmMain.RefreshPatient(true, false);
        }

        // Token: 0x06000125 RID: 293 RVA: 0x0000BA38 File Offset: 0x00009C38
        private void NewPolicy(BasicMergeInsuranceInfo Template = null)
        {
            bool flag = this._Controller.IsValid;
            if (flag)
            {
                DPMS.Business.Insurance.TInsurancePol newPolicy;
                using (frmInsNewPolicyWizard frm = new frmInsNewPolicyWizard(this._Controller.Patient, Template))
                {
                    frm.ShowDialog(this);
                    newPolicy = frm.NewPolicy;
                }
                bool flag2 = newPolicy != null;
                if (flag2)
                {
                    this._Controller.AddPolicyToPatient(newPolicy.PolicyID);
                    bool flag3 = Template != null;
                    if (flag3)
                    {
                        OnlineServicesAPI.Merge.Insurance.DeleteFromOnlineServices(Template.MergeInsuranceID);
                    }
                    // First throws if no carrier in the full carrier list matches the new policy's
                    // carrier. It also throws if the carrier ID is null, because the null never
                    // equals a CarrierID.
                    DPMS.Business.Insurance.TInsuranceCarrier nextCarrier = DPMS.Business.Insurance.TInsuranceCarrierList.All.First((DPMS.Business.Insurance.TInsuranceCarrier c) => (int?)c.CarrierID == newPolicy.PolCarrierID);
                    // The new policy is offered to other family members only when the family has
                    // more than one member and the carrier is not a Medicaid carrier.
                    bool flag4 = this._Controller.InsuranceInfo.FamilyMembers.Count > 1 && !nextCarrier.MedicaidCarrier;
                    if (flag4)
                    {
                        Dictionary<DPMS.Business.Personal.TPat, string> membersToAdd = frmInsFamilyChooser.MembersToAdd(this._Controller.InsuranceInfo.FamilyInsurancePolicies, this._Controller.InsuranceInfo.FamilyMembers, newPolicy, false);
                        this._Controller.AddPolicyToFamilyMembers(membersToAdd, newPolicy);
                    }
                    this.RefreshForm(new int?(newPolicy.PolicyID));
                }
            }
        }

        // Token: 0x06000126 RID: 294 RVA: 0x0000BB38 File Offset: 0x00009D38
        private void EditCoverage()
        {
            bool flag = this._Controller.IsValid;
            if (flag)
            {
                using (frmInsUpdateCoverage frm = new frmInsUpdateCoverage(this._Controller.Policy.PolCarrierID, this._Controller.Policy.PolEmployerID))
                {
                    bool flag2 = this._Controller.Policy.PolCoverageID == null;
                    if (flag2)
                    {
                        // A null coverage ID is only logged here. The dialog still opens with no
                        // coverage set.
                        LogManager.GetCurrentClassLogger().Debug(string.Format("_Controller.Policy.PolCoverageID is null in frmInsurance.EditCoverage.  PolID = {0}, Patient = {1}.", _Controller.Policy.PolicyID.ToString()
                            , _Controller.Patient.PatsNumber.ToString()));
                    }

                    frm.SetCoverage(this._Controller.Policy.PolCoverageID);
                    frm.ShowDialog();
                    // Refreshes after the dialog closes, whatever result the dialog returned.
                    this.RefreshForm(new int?(this._Controller.Policy.PolicyID));
                }
            }
        }

        // Token: 0x06000127 RID: 295 RVA: 0x0000BC1C File Offset: 0x00009E1C
        private void FileClaim()
        {
            bool flag = this._Controller.IsValid;
            if (flag)
            {
                // With no primary policy, focus moves to the primary picker and no claim is filed.
                // A claim is filed only after a successful save.
                bool flag2 = this._Controller.Patient.PatsPrimaryInsPolID == null;
                if (flag2)
                {
                    this.cboPrimaryIns.Focus();
                }
                else
                {
                    bool flag3 = this.SaveForm();
                    if (flag3)
                    {
                        frmInsFileInitialClaim.FileInitialClaims(this._Controller.Policy, this._Controller.Patient);
                        this.RefreshForm(new int?(this._Controller.Policy.PolicyID));
                    }
                }
            }
        }

        // Token: 0x06000128 RID: 296 RVA: 0x0000BCB7 File Offset: 0x00009EB7
        private void SwitchTab(XtraTabPage page)
        {
            this.xtcInsurance.SelectedTabPage = page;
        }

        // Token: 0x06000129 RID: 297 RVA: 0x0000BCC7 File Offset: 0x00009EC7
        private void SwitchTab(int? index)
        {
            // A null index falls back to the claim details tab. A given index is used as is, with
            // no range check.
            bool flag = index != null;
            if (flag)
            {
                this.xtcInsurance.SelectedTabPageIndex = index.Value;
            }
            else
            {
                this.SwitchTab(this.tabClaimDetails);
            }
        }

        // Token: 0x0600012A RID: 298 RVA: 0x0000BCF4 File Offset: 0x00009EF4
        private void NewGroup()
        {
            // Both employer and carrier must be set, but the message names only the employer.
            bool flag = this._Controller.Policy.PolEmployerID != null && this._Controller.Policy.PolCarrierID != null;
            if (flag)
            {
                int? coverageID = frmMaintInsCoverage.NewCoverage(this._Controller.Policy.PolCarrierID, this._Controller.Policy.PolEmployerID, true);
                bool flag2 = coverageID != null;
                if (flag2)
                {
                    this.RefreshForm(new int?(this._Controller.Policy.PolicyID));
                    return;
                }
            }
            else
            {
                MessageBox.Show("Policy has no Employer set.");
            }
        }

        // Token: 0x0600012B RID: 299 RVA: 0x0000BDC0 File Offset: 0x00009FC0
        private void DoSwitchToPaper(object sender, EventArgs e)
        {
            using (frmInitialClaimDialog frm = new frmInitialClaimDialog())
            {
                // The print dialog asks this form for claim data through BeforePrint. The focused
                // claim row decides which claim is printed and which claim is switched to paper.
                frm.BeforePrint += this.frm_BeforePrint;
                frm.PrintClaimDirectly();
                bool flag = frm.DialogResult == DialogResult.OK;
                if (flag)
                {
                    // The focused row is read again after printing. This assumes the selection has
                    // not moved while the dialog was open.
                    ClaimLine line = this.gvGridClaim.GetFocusedRow() as ClaimLine;
                    DPMS.Business.Insurance.TInsuranceInitialClaim claim = (from c in this._Controller.InsuranceInfo.PatientClaims
                                 where c.ClaimNumber == line.ClaimNumber
                                 select c).FirstOrDefault<DPMS.Business.Insurance.TInsuranceInitialClaim>();
                    // Only after a print that returns OK is the filing type changed to paper and
                    // saved.
                    claim.TypeOfFiling_Enum = ClaimFilingTypes.FILING_PAPER;
                    claim.Save();
                    this.RefreshForm(new int?(this._Controller.Policy.PolicyID));
                }
            }
        }

        // Token: 0x0600012C RID: 300 RVA: 0x0000BE94 File Offset: 0x0000A094
        private void frm_BeforePrint(object sender, InitialClaimDialogEventArgs e)
        {
            ClaimLine line = this.gvGridClaim.GetFocusedRow() as ClaimLine;
            DPMS.Business.Insurance.TInsuranceInitialClaim claim = (from c in this._Controller.InsuranceInfo.PatientClaims
                         where c.ClaimNumber == line.ClaimNumber
                         select c).FirstOrDefault<DPMS.Business.Insurance.TInsuranceInitialClaim>();
            List<DPMS.Business.Insurance.TInsuranceInitialClaimDetail> details = (from d in this._Controller.InsuranceInfo.PatientClaimDetails
                            where d.ProcedureClaimNum == line.ClaimNumber
                            select d).ToList<DPMS.Business.Insurance.TInsuranceInitialClaimDetail>();
            // Maps the focused claim to its detail lines by claim number. An empty detail list is
            // still added.
            e.Claims[claim] = details;
        }
    }
}
