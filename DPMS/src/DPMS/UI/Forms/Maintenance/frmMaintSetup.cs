/*
 * The form edits the office's stored configuration, recall letters, cancel reasons and theme in
 * one tabbed dialog. The constructor refreshes the cached config, wraps it in a SetupController
 * with the caller's credential, and hangs eight binding sources off one root source over that
 * controller. Load hides the financial tab from non-auditors and fills the recall lookup, the
 * cancel-reason grid and the skin list. Save commits pending edits, saves a clone of the
 * controller's config, refreshes the cache and closes; a failed save leaves the form open. Picking
 * a skin previews it on the office group's look-and-feel only.
 */
namespace DPMS.UI.Forms.Maintenance
{
    #region using directives ...
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using DPMS.Business.Maint;
    using DPMS.Business.Maint.Controllers;
    using DPMS.Business.Schedule;
    using DPMS.Business.Security;
    using DevExpress.Skins;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using DevExpress.LookAndFeel;
    #endregion

    public partial class frmMaintSetup : DevExpress.XtraEditors.XtraForm
	{
		#region private variables ...

		/// <summary>
		/// Source of every bound list and of the standard recall letters; built once in the
		/// constructor and never replaced.
		/// </summary>
		SetupController _Controller;
        /// <summary>
        /// LookAndFeel of grpOffice, made the parent of the sample and theme controls so a skin set
        /// on it restyles only those controls, not the whole form.
        /// </summary>
        UserLookAndFeel _OfficeLAF;

        #endregion

        #region controls ...

        private IContainer components;
        private XtraTabControl xtcSetup;
        private XtraTabPage tabOfficeInfo;
        private XtraTabPage tabInsuranceInfo;
        private XtraTabPage tabFinancialSettings;
        private XtraTabPage tabRecallOptions;
        private SimpleButton btnSave;
        private BindingSource bsController;
        private BindingSource bsConfig;
        private SimpleButton btnCancel;
        private BindingSource bsSpecialties;
        private XtraTabPage tabSchedulerSetup;
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtOfficeInfoPhone;
        private DPMS.Controls.TextEdits.ZipCodeEdit txtOfficeInfoZip;
        private LabelControl labelControl9;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private TextEdit txtOfficeInfoWebsite;
        private TextEdit txtOfficeInfoCity;
        private TextEdit txtOfficeInfoAddress2;
        private TextEdit txtOfficeInfoEmail;
        private TextEdit txtOfficeInfoState;
        private TextEdit txtOfficeInfoAreaCode;
        private TextEdit txtOfficeInfoAddress1;
        private LabelControl labelControl10;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private TextEdit txtOfficeInfoCenter;
        private TextEdit txtOfficeInfoDentistName;
        private GroupControl groupControl1;
        private LabelControl labelControl11;
        private LookUpEdit cboSchedulerSetupMaxDisplayChairs;
        private RadioGroup rdgSchedulerSetupDisplayView;
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtInsuranceInfoPhone;
        private DPMS.Controls.TextEdits.ZipCodeEdit txtInsuranceInfoZip;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private TextEdit txtInsuranceInfoNPI;
        private TextEdit txtInsuranceInfoCity;
        private TextEdit txtInsuranceInfoTaxID;
        private TextEdit txtInsuranceInfoDL;
        private TextEdit txtInsuranceInfoState;
        private TextEdit txtInsuranceInfoAddress;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private TextEdit txtInsuranceInfoDentistName;
        private BindingSource bsFinancialViews;
        private GroupControl groupControl2;
        private SimpleButton btnSchedulerSetupSetApptDefaultMinutes;
        private CheckEdit chkSchedulerSetupFreeFormScheduler;
        private CheckEdit chkFinSettingsAllowPartialExemptions;
        private RadioGroup rdgFinSettingsStatements;
        private TextEdit txtFinSettingsDNSWaivesAllowed;
        private CheckEdit chkFinSettingsAllowDNSMedicaid;
        private CheckEdit chkFinSettingsAutoDNSCharges;
        private CheckEdit chkFinSettingsAutoCollections;
        private LabelControl labelControl32;
        private LabelControl labelControl25;
        private GroupControl groupControl3;
        private LabelControl labelControl42;
        private LabelControl labelControl41;
        private LabelControl labelControl40;
        private LookUpEdit cboRecallOptionsMissedWithout;
        private LookUpEdit cboRecallOptionsFutureWithout;
        private LookUpEdit cboRecallOptionsScheduledWith;
        private CheckEdit chkRecallOptionsEmail;
        private LookUpEdit cboRecallOptionsAction;
        private BindingSource bsConfigRecall;
        private BindingSource bsTimesToCollections;
        private BindingSource bsRecallOptions;
        private SimpleButton btnRecallOptionsMissedRecallWithoutApptStandard;
        private SimpleButton btnRecallOptionsFutureRecallWithoutApptStandard;
        private SimpleButton btnRecallOptionsScheduledWithApptStandard;
        private BindingSource bsLetters;
        private LabelControl lblLateCancellationFee;
        private CheckEdit chkAutomaticLateCancellationFee;
        private CheckEdit chkEnableReasonPrompt;
        private TextEdit txtNoOfCancellationFeeWaives;
        private LabelControl lblLateCancellationNoticeDuration;
        private LabelControl lblNoOfCancelFeeWaives;
        private ComboBoxEdit cboDurationUnit;
        private DevExpress.XtraGrid.GridControl gcReasons;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReasons;
        private DevExpress.XtraGrid.Columns.GridColumn columnReason;
        private DevExpress.XtraGrid.Columns.GridColumn columnReasonStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkReason;
        private SimpleButton btnAddNewReason;
        private TextEdit txtNewReason;
        private GroupControl grpAppointmentCancelSetup;
        private DPMS.Controls.TextEdits.MoneyEdit txtApptLateCancellationFee;
        private TextEdit txtLateCancellationNoticeDuration;
        private GroupControl grpCollections;
        private GroupControl grpDNS;
        private CheckEdit chkFinSettingsAllowCCProcess;
        private XtraTabPage tabFeatures;
        private CheckEdit chkTCEnabled;
        private BindingSource bsOCADocs;
        private CheckEdit chkEnablePatientDocuments;
        private CheckEdit chkEnablePatientImages;
        private CheckEdit chkSoftwareInfoHouseCalls;
        private CheckEdit chkSoftwareInfoTreatmentChart;
        private CheckEdit chkTxHistoryGroupByDOS;
        private CheckEdit chkElectronicSignature;
        private CheckEdit chkPrinterSetupPrintMsg;
        private GroupControl groupControl5;
        private CheckEdit chkPrinterSetupPrintReceipt;
        private GroupControl groupControl6;
        private CheckEdit chkNotPopup;
        private LabelControl labelControl14;
        private LabelControl labelControl8;
        private TextEdit textEdit3;
        private TextEdit textEdit2;
        private LabelControl labelControl20;
        private TextEdit txtQueuingMinutes;
        private CheckEdit chkQueuingClearAppts;
        private CheckEdit chkQueuingEnable;
        private CheckEdit checkEdit1;
        private CheckEdit chkEnableExternalImaging;
        private LookUpEdit cboDefaultDoctor;
        private LabelControl labelControl4;
        private LookUpEdit cboSoftwareInfoDefaultFinancialTransaction;
        private LabelControl labelControl21;
        private TextEdit textEdit1;
        private LabelControl labelControl43;
        private RadioGroup rdgMarketInfoCollection;
        private LabelControl labelControl24;
        private DPMS.Controls.TextEdits.MoneyEdit txtMarketInfoCollection;
        private LabelControl lblNsfFee;
        private DPMS.Controls.TextEdits.MoneyEdit txtNSFFee;
        private LabelControl labelControl22;
        private DPMS.Controls.TextEdits.MoneyEdit txtMarketInfoDNSFee;
        private CheckEdit chkSuppressEmailsGlobally;
        private CheckEdit checkEdit2;
        private XtraTabControl xtcFinancialSettings;
        private XtraTabPage tabFinSettings;
        private XtraTabPage tabFinApptCancellationSetup;
        private TextEdit txtHeaderImageURL;
        private LabelControl lblHeaderImageURL;
        private XtraTabPage tabTheme;
        private PanelControl pnlThisPC;
        private GroupControl grpOfficeSample;
        private TextEdit txtOfficeSample;
        private LabelControl lblOfficeSample;
        private CheckEdit chkOfficeSample;
        private RadioGroup rdoOfficeSample;
        private GroupControl grpOffice;
        private LookUpEdit cboOfficeTheme;
        private SimpleButton btnOfficeRemoveTheme;
        private SimpleButton btnOfficeResetTheme;
        private XtraTabPage tabFileCabinet;
        private LabelControl labelControl26;
        private LabelControl labelControl23;
        private TextEdit txtFileCabinetDefaultDocument;
        private BackgroundWorker backgroundWorker1;
        private CheckEdit chkSendFeeToAgencyDefault;
        private CheckEdit chkEnableTxDateTimeStamp;
        private XtraTabPage tabTreatments;
        private GroupControl groupControl7;
        private CheckEdit chkInsNewRedClaim;
        private GroupControl groupControl4;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit4;
        private CheckEdit checkEdit5;
        private CheckEdit checkEdit6;
        private LabelControl labelControl28;
        private TextEdit txtDefaultScheduler;
        private LabelControl labelControl27;
        private TextEdit txtDefaultNeedsAppt;
        private LabelControl labelControl29;
        private TextEdit txtDefaultProductionForecast;
        private CheckEdit checkEdit7;

        #endregion

		#region constructors ...
		public frmMaintSetup(Credential cred)
		{
			// Must run first because it creates the binding sources and controls that the rest of
			// the constructor rewires.
			InitializeComponent();

            // The refresh happens before TConfig.Current is read, so the controller wraps the
            // freshly loaded config rather than an older cached one.
            TConfig.RefreshCache();
            _Controller = new SetupController(TConfig.Current, cred);
            // Mono's BindingSource blanks a DataMember given before its DataSource and drops the list of a
            // source chained to another: the controller's members are let go of while it is bound and
            // named again once it is there.
            BindingSource[] sources = { bsConfig, bsConfigRecall, bsSpecialties, bsFinancialViews, bsTimesToCollections, bsRecallOptions, bsLetters, bsOCADocs };
            // Paired with sources by index, e.g. sources[6] (bsLetters) gets "Letters"; both
            // arrays must keep the same length and order, or a source binds to the wrong list or
            // the loop indexes past the end of members.
            string[] members = { "Config", "ConfigRecall", "Specialties", "FinancialViews", "TimeToCollectionsTimes", "RecallOptions", "Letters", "Doctors" };
            foreach (var source in sources)
                source.DataSource = null;
            // The root is given the controller before any child is attached, so each child
            // resolves its member against a source that already holds data.
            bsController.DataSource = _Controller;
            for (int i = 0; i < sources.Length; i++)
            {
                // Each child gets its member name while its DataSource is still null and is
                // attached to bsController only afterwards.
                sources[i].DataMember = members[i];
                sources[i].DataSource = bsController;
            }

            // Every sample control below inherits from this one LookAndFeel, so SetSkinStyle on it
            // previews the picked skin on all of them together.
            _OfficeLAF = grpOffice.LookAndFeel;
            grpOfficeSample.LookAndFeel.ParentLookAndFeel = _OfficeLAF;
            rdoOfficeSample.LookAndFeel.ParentLookAndFeel = _OfficeLAF;
            chkOfficeSample.LookAndFeel.ParentLookAndFeel = _OfficeLAF;
            lblOfficeSample.LookAndFeel.ParentLookAndFeel = _OfficeLAF;
            txtOfficeSample.LookAndFeel.ParentLookAndFeel = _OfficeLAF;

            // Theme
            // The theme picker and its buttons follow the previewed skin too, so they match the
            // sample controls.
            cboOfficeTheme.LookAndFeel.ParentLookAndFeel = _OfficeLAF;
            btnOfficeRemoveTheme.LookAndFeel.ParentLookAndFeel = _OfficeLAF;
            btnOfficeResetTheme.LookAndFeel.ParentLookAndFeel = _OfficeLAF;
        }
		#endregion

		#region dispose ...
		/// <summary>
		/// Releases the designer's components only when called through Dispose, not from the
		/// finalizer; the base form handles the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();				
			}
			base.Dispose( disposing );
		}
		#endregion

		#region helper functions ...

		/// <summary>
		/// The only lasting effect is limiting the recall action lookup to three visible rows per
		/// drop-down.
		/// </summary>
		private void InitCombos()
		{
            // get all printers on the computer (not on the server)
            var installedPrinters = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().ToList();
            
            // set dropdown rows to 3
            cboRecallOptionsAction.Properties.DropDownRows = 3;
		}

		/// <summary>
		/// Rebinds the grid to the cached reason list; it is called again after a reason is added
		/// and the cache refreshed, so the grid picks up the new row.
		/// </summary>
		private void InitCancelReasons()
		{
			TApptCancelReasonList list = TApptCancelReasonList.All;
			gcReasons.DataSource = list;
		}

        /// <summary>
        /// Lists every skin registered with the default SkinManager; the display and value members
        /// are both SkinName, so EditValue is the plain skin-name string that
        /// cboOfficeTheme_EditValueChanged hands to SetSkinStyle.
        /// </summary>
        private void InitThemes()
        {
            var skins = SkinManager.Default.Skins.Cast<SkinContainer>().ToList();

           
            cboOfficeTheme.Properties.DataSource = skins;
            cboOfficeTheme.Properties.DisplayMember = "SkinName";
            cboOfficeTheme.Properties.ValueMember = "SkinName";

            // bind theme
            cboOfficeTheme.EditValue = TConfig.Current.OfficeSkinName;

            
        }

		#endregion

		#region private functions for CRUD operaitons ...
		/// <summary>
		/// Saves a clone of the controller's config rather than the bound instance, so the form
		/// keeps a usable object after the save. On failure the error is shown and false is
		/// returned, so the caller can keep the form open with the unsaved settings.
		/// </summary>
		private bool SaveConfig(bool rebind)
		{
			//  ASSERTS:	assume values from bsConfig are valid
			// First tell binding source to stop firing events
			// This should be done whenever such operations are gonna
			// take a long time
			bsConfig.RaiseListChangedEvents = false;
			// Commits values still pending in the bound controls to the config, so they are
			// included in the clone below.
			bsConfig.EndEdit();

			try
			{
				//It gets reset after each save, so clone it to continue use
				TConfig config = _Controller.Config.Clone();

				//Save it for future use
				config = config.Save();

				//Rebind to the new clone type
				if(rebind == true)
				{
					// Clearing first forces the source to drop the old object; afterwards bsConfig
					// points straight at the saved instance instead of at the controller's Config
					// member.
					bsConfig.DataSource = null;
					bsConfig.DataSource = config;
				}
				// With rebind false, as the Save button uses, the saved clone is discarded here
				// and only the stored data changes.
				return true;
			}
			catch(Csla.DataPortalException ex)
			{
				// CSLA wraps server-side failures in DataPortalException; BusinessException is the
				// inner exception, so the message shows the business error rather than the
				// wrapper.
				System.Windows.Forms.MessageBox.Show(ex.BusinessException.ToString(), "Error saving", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			catch(System.Exception ex)
			{
				// Any other failure is shown in full, stack trace included.
				System.Windows.Forms.MessageBox.Show(ex.ToString(), "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
				//enable events
				bsConfig.RaiseListChangedEvents = true;
				// Runs on success and failure alike; because list-change events were off during
				// the save, this reset makes the controls re-read the current values.
				bsConfig.ResetBindings(false);
			}
			// Reached only after one of the catch blocks has shown an error.
			return false;
		}
		#endregion

		#region events ...
		/// <summary>
		/// Runs after the constructor's bindings are in place; everything filled here is populated
		/// directly rather than through bsController.
		/// </summary>
		private void frmMaintSetup_Load(object sender, System.EventArgs e)
		{
			// Non-auditors never see the financial settings tab, although its controls are still
			// bound.
			this.tabFinancialSettings.PageVisible = _Controller.IsAuditor;
			// tab for financial settings is only visible for auditor
			this.tabFinancialSettings.PageVisible = _Controller.IsAuditor;
			
			InitCombos();
			InitCancelReasons();
            // Runs last; setting the picker's value here already previews the stored skin.
            InitThemes();
		}

		//Save button
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// No rebind because the form closes straight away; on failure the error has been shown
			// and the dialog stays open with the unsaved values.
			if (!SaveConfig(false)) return;
            // Reloads the cache so later reads of TConfig.Current anywhere in the program see the
            // saved values.
            DPMS.Business.Maint.TConfig.RefreshCache();
			this.Close();
		}

		//Cancel button
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Discards the edit pending on bsConfig's current item; nothing is saved.
			bsConfig.CancelEdit();
			this.Close();
		}

        private void btnAddNewReason_Click(object sender, System.EventArgs e)
        {
            // Only an exactly empty box is refused; whitespace-only text such as "  " passes this
            // check and is added.
            if (txtNewReason.Text != String.Empty)
            {
                // The new reason is written first, then the cache is refreshed, and only then is
                // the grid rebound; in any other order the grid would show the old list.
                TApptCancelReason.AddNewReason(txtNewReason.Text);
                TApptCancelReasonList.RefreshCache();
                InitCancelReasons();
                txtNewReason.Text = String.Empty;
                gvReasons.Focus();
                // Moves the grid's focus to its last visible row.
                gvReasons.MoveLastVisible();
            }
            else
            {
                XtraMessageBox.Show("Please enter a valid reason.");
            }
        }

        #region Recall Setup Events

        private void btnRecallOptionsScheduledWithApptStandard_Click(object sender, EventArgs e)
        {
            // Selects the controller's standard letter in the lookup by its LetterID; the two
            // buttons below do the same for their own recall case.
            cboRecallOptionsScheduledWith.EditValue = _Controller.DefaultRecallWithAppt.LetterID;
        }

        private void btnRecallOptionsFutureRecallWithoutApptStandard_Click(object sender, EventArgs e)
        {
            cboRecallOptionsFutureWithout.EditValue = _Controller.DefaultRecallWithoutAppt.LetterID;
        }

        private void btnRecallOptionsMissedRecallWithoutApptStandard_Click(object sender, EventArgs e)
        {
            cboRecallOptionsMissedWithout.EditValue = _Controller.DefaultRecallMissedWithoutAppt.LetterID;
        } 
        #endregion

        #region Scheduler Setup Events
        private void btnSchedulerSetupSetApptDefaultMinutes_Click(object sender, EventArgs e)
        {
            // The task-code dialog opens modally and is disposed when it closes; this form reads
            // nothing back from it.
            using (frmMaintTaskCode frmtc = new frmMaintTaskCode())
            {
                frmtc.ShowDialog();
            }
        }
        #endregion

        #region Office Theme ...
        private void cboOfficeTheme_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The cast gives null for a null or non-string value, so a cleared picker skips
                // SetSkinStyle and the preview keeps its current skin.
                string skin = cboOfficeTheme.EditValue as string;
                if (!string.IsNullOrWhiteSpace(skin))
                {
                    _OfficeLAF.SetSkinStyle(skin);
                }
            }
            catch
            {
                // If applying the chosen skin throws, the preview falls back to the config's
                // active skin name.
                _OfficeLAF.SetSkinStyle(TConfig.Current.GetActiveSkinName());
            }
        }

        private void btnOfficeRemoveTheme_Click(object sender, EventArgs e)
        {
            // clear selected theme - this will not be saved unless the user clicks OK
            cboOfficeTheme.EditValue = null;
        }
        private void btnOfficeResetTheme_Click(object sender, EventArgs e)
        {
            // reset theme - this will not be saved unless the user clicks OK
            cboOfficeTheme.EditValue = TConfig.Current.OfficeSkinName;
        }

        #endregion Office Theme

        #endregion events

    }
}
