/*
 * Declares the fields of the application's main form and gives the rest of the program one shared
 * instance of it. The fields hold menu strip entries, DevExpress buttons and bars, timers, image
 * lists, several integer-keyed SortedList collections that group related controls by index, and
 * some state such as the current patient, the workstation configuration and a few boolean flags.
 * Public fields and the static DefInstance property let other code reach the form and its controls
 * directly. DefInstance creates the form on first use and creates a new one whenever the stored
 * form is null or disposed, so every field starts from its initial value again after the window
 * has been disposed.
 */
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DPMS.Business.Maint;
using DPMS.Business.OnlineServices;
using DPMS.Business.Personal;
using DPMS.Controls;
using DPMS.Extensions;
using DPMS.Security;
using DPMS.UI;
using DPMS.UI.Forms;
using DPMS.UI.Forms.Maintenance;
using DPMS.UI.Forms.Wizards;
using DPMS.UI.Utilities;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Pritavik.Db.MelvaLor;
using Pritavik.Lib.Azure;
using Pritavik.Lib.PaymentGateway;
using Pritavik.Lib.PaymentGateway.Models;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Management;
using System.Windows.Forms;
using AutoUpdaterDotNET;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DPMS.Business;
using Csla;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Microsoft.Win32;
using Microsoft.Extensions.Caching.Memory;
using System.Net.Sockets;

namespace DPMS.UI
{
	public partial class frmMain : DevExpress.XtraEditors.XtraForm
	{
		#region Components
		/// <summary>
		/// Container for the form's non-visual components such as timers, tooltips and image lists;
		/// disposing a Container disposes every component that was added to it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Public, so any code holding the form can set tooltip text on its controls without going
		/// through a method.
		/// </summary>
		public System.Windows.Forms.ToolTip ToolTip1;
		/// <summary>
		/// A System.Windows.Forms.Timer raises Tick on the thread that runs the form's message
		/// loop, so its handler can touch controls directly; it does nothing until Enabled is set
		/// to true or Start is called.
		/// </summary>
		private System.Windows.Forms.Timer tmrBlink;
		/// <summary>
		/// Typed to the IButtonControl interface rather than a concrete class, so entries can be
		/// any control that implements it, but only PerformClick, DialogResult and NotifyDefault
		/// are reachable without a cast.
		/// </summary>
		private SortedList<int, IButtonControl> cmdAlert;
		private DevExpress.XtraEditors.SimpleButton btnClinicalAlert;
		private DevExpress.XtraEditors.SimpleButton btnInsuranceAlert;
		private DevExpress.XtraEditors.SimpleButton btnPersonalAlert;
		private DevExpress.XtraEditors.SimpleButton btnFinancialAlert;
		private DevExpress.XtraEditors.SimpleButton btnMedicalAlert;
		/// <summary>
		/// Holds concrete WinForms Button controls keyed by integer. Add throws ArgumentException
		/// on a key that is already present, while assigning through the indexer replaces the
		/// existing entry instead.
		/// </summary>
		private SortedList<int, System.Windows.Forms.Button> cmdAlertGray;
		/// <summary>
		/// Public, so other code can read or change the entries. Reading a key that is not present
		/// through the indexer throws KeyNotFoundException; TryGetValue returns false instead.
		/// </summary>
		public SortedList<int, System.Windows.Forms.PictureBox> CoolBarImageGrey;
		/// <summary>
		/// Declared with the same key type as CoolBarImageGrey, but nothing in the collection type
		/// ties the two together: a key in one list has a partner in the other only if the code
		/// that fills them adds both.
		/// </summary>
		public SortedList<int, System.Windows.Forms.PictureBox> CoolBarImageColor;
		private System.Windows.Forms.MenuStrip mainMenu1;
		public System.Windows.Forms.ToolStripMenuItem m_File;
		private System.Windows.Forms.ToolStripMenuItem m_quickfind;
		private System.Windows.Forms.ToolStripMenuItem m_AddPat;
		private System.Windows.Forms.ToolStripMenuItem mnu_MakeAppt;
		private System.Windows.Forms.ToolStripMenuItem mnu_WaitingList;
		private System.Windows.Forms.ToolStripSeparator m_divider2;
		private System.Windows.Forms.ToolStripSeparator m_divider3;
		/// <summary>
		/// Public group of menu items keyed by integer; the list is null until it is constructed,
		/// and it only holds items that are added to it.
		/// </summary>
		public SortedList<int, System.Windows.Forms.ToolStripMenuItem> m_Exit;
		private System.Windows.Forms.ToolStripMenuItem _m_Exit_10;
		public System.Windows.Forms.ToolStripMenuItem m_View;
		/// <summary>
		/// Integer-keyed group of menu items. Enumerating a SortedList yields its entries in
		/// ascending key order, whatever order they were added in.
		/// </summary>
		private SortedList<int, System.Windows.Forms.ToolStripMenuItem> mnu_CoolBar;
		private System.Windows.Forms.ToolStripMenuItem mnu_Financial;
		private System.Windows.Forms.ToolStripMenuItem _mnu_CoolBar_1;
		private System.Windows.Forms.ToolStripMenuItem _mnu_CoolBar_2;
		private System.Windows.Forms.ToolStripMenuItem _mnu_CoolBar_3;
		private System.Windows.Forms.ToolStripMenuItem _mnu_CoolBar_4;
		private System.Windows.Forms.ToolStripMenuItem _mnu_CoolBar_5;
		private System.Windows.Forms.ToolStripMenuItem _mnu_CoolBar_7;
		private System.Windows.Forms.ToolStripMenuItem _mnu_CoolBar_8;
		private System.Windows.Forms.ToolStripMenuItem _mnu_CoolBar_9;
		private System.Windows.Forms.ToolStripMenuItem m_clsscrn;
		private System.Windows.Forms.ToolStripSeparator m_divider12;
		public System.Windows.Forms.ToolStripMenuItem mnu_viewFinancialNotes;
		public System.Windows.Forms.ToolStripMenuItem mnu_ViewOfficeNotes;
		private System.Windows.Forms.ToolStripMenuItem mnu_viewTransactionReversals;
		private System.Windows.Forms.ToolStripMenuItem ToDo;
		private System.Windows.Forms.ToolStripMenuItem MidDay;
		/// <summary>
		/// Another integer-keyed group of menu items, handled with the same SortedList rules as the
		/// other groups: unique keys, ascending order.
		/// </summary>
		private SortedList<int, System.Windows.Forms.ToolStripMenuItem> mnuToDo_EODHelper;
		private System.Windows.Forms.ToolStripMenuItem mnuResolveAppts;
		private System.Windows.Forms.ToolStripMenuItem mnuResolveTreatments;
		private System.Windows.Forms.ToolStripMenuItem mnuAutoDrafts;
		private System.Windows.Forms.ToolStripMenuItem mnuFileInsClaims;
		private System.Windows.Forms.ToolStripMenuItem mnuStatements;
		private System.Windows.Forms.ToolStripMenuItem mnuBalanceHelper;
		private System.Windows.Forms.ToolStripMenuItem EndOfDay;
		private System.Windows.Forms.ToolStripSeparator m_divider7;
		private System.Windows.Forms.ToolStripMenuItem mnuConfirmAppt;
		private System.Windows.Forms.ToolStripMenuItem mnu_TDLetterQue;
		private System.Windows.Forms.ToolStripMenuItem m_verify;
		private System.Windows.Forms.ToolStripSeparator m_dividerHC;
		private System.Windows.Forms.ToolStripMenuItem mnuHouseCalls;
		private System.Windows.Forms.ToolStripMenuItem mnuHImportFromHouseCalls;
		private System.Windows.Forms.ToolStripMenuItem mnuHExportToHouseCalls;
		private System.Windows.Forms.ToolStripMenuItem mnu_RecallNotification;
		private System.Windows.Forms.ToolStripMenuItem mnu_BirthdayList;
		private System.Windows.Forms.ToolStripSeparator m_dividerDS;
		private System.Windows.Forms.ToolStripMenuItem Reports;
		private System.Windows.Forms.ToolStripMenuItem m_Reports_Patient;
		private System.Windows.Forms.ToolStripMenuItem m_Caseprt;
		private System.Windows.Forms.ToolStripMenuItem mnuPrtRoutChart;
		private System.Windows.Forms.ToolStripMenuItem m_PatsSchool;
		private System.Windows.Forms.ToolStripMenuItem mnu_PDReport;
		private System.Windows.Forms.ToolStripSeparator m_divider_Reports_Patient;
		private System.Windows.Forms.ToolStripMenuItem m_Ptlist;
		private System.Windows.Forms.ToolStripMenuItem m_BrthList;
		private System.Windows.Forms.ToolStripMenuItem m_carrierlist;
		private System.Windows.Forms.ToolStripMenuItem m_PatsInsList;
		private System.Windows.Forms.ToolStripSeparator m_divider_Reports0;
		private System.Windows.Forms.ToolStripMenuItem m_Reports_Daily;
		private System.Windows.Forms.ToolStripMenuItem m_NextPrt;
		private System.Windows.Forms.ToolStripMenuItem m_ConfirmRpt;
		private System.Windows.Forms.ToolStripSeparator m_divider_Reports_Daily0;
		private System.Windows.Forms.ToolStripMenuItem m_Daysheet;
		private System.Windows.Forms.ToolStripMenuItem m_ProdDaysheet;
		private System.Windows.Forms.ToolStripMenuItem m_DepositSlip;
		private System.Windows.Forms.ToolStripMenuItem m_PaymentLedger;
		private System.Windows.Forms.ToolStripMenuItem m_DailyActive;
		private System.Windows.Forms.ToolStripSeparator m_divider_Reports_Daily1;
		private System.Windows.Forms.ToolStripMenuItem m_TimeManage;
		private System.Windows.Forms.ToolStripMenuItem m_unconfirmed_labslips;
		private System.Windows.Forms.ToolStripMenuItem m_LSSummary;
		private System.Windows.Forms.ToolStripSeparator m_divider_Reports1;
		private System.Windows.Forms.ToolStripMenuItem m_Reports_Monthly;
		private System.Windows.Forms.ToolStripMenuItem m_mthjrnl;
		private System.Windows.Forms.ToolStripMenuItem m_adjrpt;
		private System.Windows.Forms.ToolStripMenuItem m_Capitation;
		private System.Windows.Forms.ToolStripSeparator m_divider_Reports_Monthly0;
		private System.Windows.Forms.ToolStripMenuItem m_creditExpDate;
		private System.Windows.Forms.ToolStripSeparator m_divider_Reports2;
		private System.Windows.Forms.ToolStripMenuItem m_Reports_Financial;
		private System.Windows.Forms.ToolStripMenuItem m_collect;
		private System.Windows.Forms.ToolStripMenuItem m_Ins_Ageing;
		private System.Windows.Forms.ToolStripMenuItem m_ageprt;
		private System.Windows.Forms.ToolStripMenuItem m_AutoPaymentForecast;
		private System.Windows.Forms.ToolStripSeparator m_divider9;
		private System.Windows.Forms.ToolStripMenuItem m_stmtp;
		private System.Windows.Forms.ToolStripMenuItem mnu_ToDo_WalkOutStatement;
		private System.Windows.Forms.ToolStripMenuItem mnu_SuperBill;
		private System.Windows.Forms.ToolStripMenuItem mnu_paymentHistory;
		private System.Windows.Forms.ToolStripSeparator m_dividerop;
		private System.Windows.Forms.ToolStripMenuItem mnuOperational;
		private System.Windows.Forms.ToolStripMenuItem m_pranal;
		private System.Windows.Forms.ToolStripMenuItem mnuRpt_Pat_Recall;
		private System.Windows.Forms.ToolStripMenuItem m_Ptnosee;
		private System.Windows.Forms.ToolStripMenuItem mnu_UnscheduledTxRpt;
		private System.Windows.Forms.ToolStripMenuItem mnu_Exemptions;
		private System.Windows.Forms.ToolStripSeparator m_dividerStats;
		private System.Windows.Forms.ToolStripMenuItem mnuRptStat;
		private System.Windows.Forms.ToolStripMenuItem m_TreatDetailAnalysis;
		private System.Windows.Forms.ToolStripMenuItem m_ActivePatientCount;
		private System.Windows.Forms.ToolStripMenuItem m_DentistListing;
		private System.Windows.Forms.ToolStripMenuItem m_ReferralAnalysis;
		private System.Windows.Forms.ToolStripMenuItem mnuRptStatZC;
		private System.Windows.Forms.ToolStripMenuItem mnuHidden;
		private System.Windows.Forms.ToolStripMenuItem mnuBulkResolveCreditPool;
		private System.Windows.Forms.ToolStripSeparator mnuHiddenSep1;
		private System.Windows.Forms.ToolStripMenuItem mnuHiddenWindowSize;
		private System.Windows.Forms.ToolStripMenuItem mnuHiddenWindowSizeFull;
		private System.Windows.Forms.ToolStripMenuItem mnuHiddenWindowSize1024;
		private System.Windows.Forms.ToolStripMenuItem mnuHiddenWindowSize800;
		public System.Windows.Forms.ToolStripMenuItem m_help;
		public System.Windows.Forms.ToolStripMenuItem m_about;
		public System.Windows.Forms.ToolStripMenuItem m_ClinAudPopup;
		private System.Windows.Forms.ToolStripMenuItem m_aud_titleC;
		private System.Windows.Forms.ToolStripSeparator m_aud_dividerC;
		private System.Windows.Forms.ToolStripMenuItem m_aud_newC;
		private System.Windows.Forms.ToolStripMenuItem m_aud_editC;
		private System.Windows.Forms.ToolStripMenuItem m_aud_deleteC;
		public System.Windows.Forms.ToolStripMenuItem mnuFamilyMembers;
		public System.Windows.Forms.ToolStripMenuItem mnuViewPatient;
		private System.Windows.Forms.ToolStripMenuItem mnuAddMember;
		/// <summary>
		/// An ImageList keeps its images in an indexed collection, and controls that use it refer
		/// to an image by index or key, so removing or reordering images changes which picture
		/// those references point to.
		/// </summary>
		private System.Windows.Forms.ImageList alertImages;
		#endregion Components

		#region Variables and Definitions
		#region Vars
		/// <summary>
		/// Public reference to a search form. Keeping a reference does not keep the window open:
		/// once that form is disposed the field still points at the disposed object until it is
		/// reassigned, so any reuse has to check IsDisposed, as DefInstance does for this form.
		/// </summary>
		public DPMS.SearchPatient.frmSearchPatient QuickFind;
		/// <summary>
		/// Same rule as QuickFind: the reference stays set after the wizard is disposed, and it is
		/// null until first assigned.
		/// </summary>
		private DPMS.UI.Forms.frmNewPatientWizard _NewPatientWizard;
		private DevExpress.XtraEditors.SimpleButton btnInsurance;
		private DevExpress.XtraEditors.SimpleButton btnFinancial;
		private DevExpress.XtraEditors.SimpleButton btnScheduler;
		private DevExpress.XtraEditors.SimpleButton btnLetters;
		private DevExpress.XtraEditors.SimpleButton btnTxChart;
		private DevExpress.XtraEditors.SimpleButton btnPersonal;
		private DevExpress.XtraEditors.SimpleButton btnClinical;
		/// <summary>
		/// A DevExpress BarManager places its bars inside the BarDockControl objects declared
		/// below, one for each edge of the form.
		/// </summary>
		private DevExpress.XtraBars.BarManager barManager1;
		/// <summary>
		/// Dock area at the top edge; the three following fields cover the bottom, left and right
		/// edges.
		/// </summary>
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraEditors.PanelControl headerPanel;
		#endregion Vars

		#region Properties

		/// <summary>
		/// Stored in a private field, so other classes reach it only through members of this form;
		/// it is null until assigned.
		/// </summary>
		private AlertManager _AlertManager;
		private DevExpress.XtraEditors.SimpleButton btnPatienDB;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraBars.BarLargeButtonItem Alerts;
		private DevExpress.XtraBars.BarStaticItem barStaticItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraEditors.SimpleButton btnQueing;
		public System.Windows.Forms.ToolStripMenuItem m_clinPopUp;
		public System.Windows.Forms.ToolStripMenuItem m_clin_edit;
		public System.Windows.Forms.ToolStripMenuItem m_clin_view;
		public System.Windows.Forms.ToolStripMenuItem m_clin_delete;
		private System.Windows.Forms.ToolStripMenuItem mnuWordProcessor;
		private System.Windows.Forms.ToolStripMenuItem mnuReconcileAllAccounts;
		private System.Windows.Forms.ToolStripMenuItem integrityCheckToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem eservicesToolStripMenuItem;
		private DevExpress.XtraEditors.LabelControl lblModeAlert;
		private System.Windows.Forms.ToolStripMenuItem appointmentQueueReportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuSendRecallNotificationEmails;
		private DevExpress.XtraEditors.LabelControl lblEntityCode;
		private System.Windows.Forms.ToolStripMenuItem mnuTools;
		private System.Windows.Forms.ToolStripMenuItem mnuLaunchMIRETO;
		private System.Windows.Forms.ToolStripMenuItem launchImagingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuSetPatientImagingDir;
		private System.Windows.Forms.ToolStripMenuItem mireToPatientImageDBToolStripMenuItem;
		private DevExpress.XtraEditors.SimpleButton btnImaging;
		private System.Windows.Forms.ToolStripMenuItem m_ProdForecast;
		private System.Windows.Forms.ToolStripMenuItem m_newPatReport;
		private System.Windows.Forms.ToolStripMenuItem mnuToggleAuditorMode;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem mnuCollectionsUtility;
		private System.Windows.Forms.ToolStripMenuItem mnuAgeingUtility;
		private System.Windows.Forms.ToolStripMenuItem productionForecastToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sendTestRTEToolStripMenuItem;
		private DevExpress.XtraEditors.SimpleButton btnSearch;
		private DevExpress.XtraEditors.SimpleButton btnInsCheck;
		private DevExpress.XtraEditors.SimpleButton btnCheckin;
		private DevExpress.XtraEditors.SimpleButton btnAddPatient;
		/// <summary>
		/// A SpinEdit holds a numeric value bounded by its MinValue and MaxValue settings.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spinPatient;
		private DevExpress.XtraEditors.SimpleButton btnMedicalDisabled;
		private DevExpress.XtraEditors.SimpleButton btnInsuranceDisabled;
		private DevExpress.XtraEditors.SimpleButton btnClinicalDisabled;
		private DevExpress.XtraEditors.SimpleButton btnPersonalDisabled;
		private DevExpress.XtraEditors.SimpleButton btnFinancialDisabled;
		/// <summary>
		/// Second WinForms timer; like tmrBlink it ticks on the UI thread and only while enabled.
		/// </summary>
		private System.Windows.Forms.Timer tmrServerDateRefresh;
		private DevExpress.XtraEditors.SimpleButton btnDocuments;
		private System.Windows.Forms.ToolStripMenuItem mnuPatientDocuments;
		private System.Windows.Forms.ToolStripMenuItem mnuPatientImages;
		private System.Windows.Forms.ToolStripMenuItem m_Maintenance;
		public System.Windows.Forms.ToolStripMenuItem m_usermaint;
		private System.Windows.Forms.ToolStripMenuItem m_docmaint;
		private System.Windows.Forms.ToolStripMenuItem m_dentMaint;
		private System.Windows.Forms.ToolStripMenuItem m_CustomRef;
		private System.Windows.Forms.ToolStripMenuItem m_apptCardMsg;
		private System.Windows.Forms.ToolStripSeparator mnu_Maint_Divider3;
		private System.Windows.Forms.ToolStripMenuItem m_feeschedule;
		private System.Windows.Forms.ToolStripMenuItem m_insmaint;
		private System.Windows.Forms.ToolStripMenuItem mnu_InsCovMaint;
		private System.Windows.Forms.ToolStripMenuItem m_ProcCodes;
		private System.Windows.Forms.ToolStripMenuItem m_ProcCodeMaint;
		private System.Windows.Forms.ToolStripMenuItem m_Explosion;
		private System.Windows.Forms.ToolStripMenuItem m_Macro;
		private System.Windows.Forms.ToolStripMenuItem treatmentMaintenanceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem possibleProcedureMaintenanceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnPayorIdMaint;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem templateArchiveMaintenanceToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator mnu_Maint_Divider1;
		private System.Windows.Forms.ToolStripMenuItem mnu_LettersMaintenance;
		private System.Windows.Forms.ToolStripMenuItem mnuLetterTriggers;
		private System.Windows.Forms.ToolStripMenuItem mnuLetterRecipient;
		private System.Windows.Forms.ToolStripSeparator mnu_Maint_Divider2;
		private System.Windows.Forms.ToolStripMenuItem m_setup;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem noteTemplateMaintenanceToolStripMenuItem;
		private DevExpress.XtraEditors.SimpleButton btnPatientImages;
		/// <summary>
		/// A LookUpEdit shows a dropdown bound to a data source and keeps the selected row's key in
		/// EditValue, which is null when nothing is selected.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit luePatient;
		private DevExpress.XtraEditors.TextEdit txtChart;
		private DevExpress.XtraEditors.TextEdit txtAccount;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem mnuNetProductionDashboard;
		/// <summary>
		/// Declared internal rather than private, so any code in the same assembly can use these
		/// images without going through the form.
		/// </summary>
		internal System.Windows.Forms.ImageList ilMacro;
		private DevExpress.XtraEditors.SimpleButton btnCorrespondence;
		private System.Windows.Forms.ToolStripMenuItem suppressedStatementsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem declineAutoDraftToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripSeparator m_divider8;
		private System.Windows.Forms.ToolStripMenuItem skinSettingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuLedgerScan;
		private System.Windows.Forms.ToolStripMenuItem unappliedPaymentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuTreatmentScanner;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem patientDatabaseMaintenanceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pendingMergesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem documentScanToolStripMenuItem;
		private DevExpress.XtraEditors.SimpleButton btnOpenNextAppointmentDocuments;
		private System.Windows.Forms.ToolStripMenuItem collectedAmountVsProductionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem installPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blazeWebsiteToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripMenuItem mnuInstallPreview;
		private System.Windows.Forms.ToolStripMenuItem mnuInstallCurrent;
		private System.Windows.Forms.ToolStripMenuItem mnuVersion;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem mnuEftReturns;
		private System.Windows.Forms.ToolStripMenuItem miniQueueToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuConvertFileCabinet;
		private System.Windows.Forms.ToolStripMenuItem mnuAttachAppointments;
		private System.Windows.Forms.ToolStripSeparator mnuHiddenSep2;
		private System.Windows.Forms.ToolStripMenuItem mnuRotateDocuments;
		#endregion Properties
		/// <summary>
		/// Private current-patient field; it is null until assigned, and a form created anew
		/// through DefInstance starts with it null again.
		/// </summary>
		private TPat _CurrentPatient;
		/// <summary>
		/// Private field holding workstation configuration; null until assigned.
		/// </summary>
		private TConfigWorkstation _ConfigWorkstation;
		/// <summary>
		/// Int field that starts at 0 on each new form instance, because fields get default values
		/// when no initializer is given.
		/// </summary>
		private int _BulkReconcilerTotal;
		/// <summary>
		/// Public flag that defaults to false. Any code holding the form can change it, including
		/// through DefInstance.
		/// </summary>
		public bool QueuingIsOn;
		/// <summary>
		/// Public flag, false by default, that other classes can set directly.
		/// </summary>
		public bool mblnNewDentalChartLoaded;
		/// <summary>
		/// Public flag, false by default; being a plain field, changing it raises no event.
		/// </summary>
		public bool UseQueuingColorForScheduler;

		/// <summary>
		/// Form reference that stays null until assigned and keeps pointing at the object after
		/// that form is disposed.
		/// </summary>
		private DPMS.UI.Forms.Maintenance.frmMaintPatientDatabase _MaintPatientDatabase;

		#endregion Variables and Definitions

		#region Form Setup		
		//Create frmMain Instance
		private static frmMain m_vb6FormDefInstance;
		/// <summary>
		/// Lazily created shared instance. For example, the first read creates a form; once that
		/// form is closed after Show and therefore disposed, the next read sees IsDisposed as true
		/// and creates a fresh form whose fields are back at their defaults, while an open form is
		/// returned unchanged on each read.
		/// </summary>
		public static frmMain DefInstance
		{
			// Both conditions are needed: null covers the first read and a null assigned through
			// the setter, and IsDisposed covers a form that has been closed, because a disposed
			// form cannot be shown again.
			get {
					if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
						m_vb6FormDefInstance = new frmMain();

				// Returns the stored form, either the one that already existed or the one just
				// created.
				return m_vb6FormDefInstance; }
			// Lets any code swap in another instance or clear it; after setting null, the next
			// read creates a new form.
			set { m_vb6FormDefInstance = value; }
		}		
		#endregion

	}
}
