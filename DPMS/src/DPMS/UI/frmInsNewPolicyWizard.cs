/*
 * Builds and saves a new insurance policy for one patient through a two-page dialog. A
 * NewPolicyWizardController holds the carrier, employer and group choices and the policy being
 * built. bsWiz binds the step 1 controls to the controller, and bsPolicy binds the step 2 controls
 * to its Policy. Load wires those bindings before it clears the address boxes and applies any
 * BasicMergeInsuranceInfo template, because both of those steps go through the bound sources. Next
 * checks the controller before step 2 opens. Finish checks the policy, then saves it through the
 * controller.
 */
namespace DPMS.UI
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraTab;

	using DPMS.Business.Insurance;
	using DPMS.Business.Insurance.Controllers;
	using DPMS.Business.OnlineServices.Merge;
	using DPMS.Business.Personal;
	using DPMS.UI.Forms.Maintenance;
	using DPMS.UI.UserControls;

	/// <summary>
	/// Two-step dialog that builds a new policy for one patient. Step 1 picks the carrier, employer
	/// and group, and step 2 fills in the subscriber details. NewPolicy is set only when Finish
	/// saves, so it stays null if the dialog is cancelled.
	/// </summary>
	public class frmInsNewPolicyWizard : UI.Forms.BorderlessForm
	{
		#region Properties

		/// <summary>
		/// Callers read this after the dialog closes. It holds whatever SavePolicy returned on the
		/// Finish path.
		/// </summary>
		public TInsurancePol NewPolicy { get; private set; }

		/// <summary>
		/// Maps each lookup combo to the list source whose current row feeds its read-only address
		/// boxes. LookUpEdit_EditValueChanged moves that source's Position to follow the selection.
		/// </summary>
		private Dictionary<LookUpEdit, BindingSource> cboSources;

		/// <summary>
		/// Maps each lookup combo to the method that blanks its address boxes when the selected key
		/// has no matching row.
		/// </summary>
		private Dictionary<LookUpEdit, Action> cboActions;

		/// <summary>
		/// Created once per form instance. Every binding and error provider in the form points at
		/// this controller or at its Policy.
		/// </summary>
		private NewPolicyWizardController _Controller;

		/// <summary>
		/// May be null. When it is, SetupTemplateInfo does nothing and SwitchTab skips
		/// AddPolicyInfoFromTemplate.
		/// </summary>
		private BasicMergeInsuranceInfo _Template;
		#endregion

		#region Events
		/// <summary>
		/// Does not call InitializeComponent, so every control field stays null. The public
		/// constructor is the one that builds a working form.
		/// </summary>
		private frmInsNewPolicyWizard()
		{
		}

		/// <summary>
		/// InitializeComponent must run before the dictionaries are filled, because their keys are
		/// the control references it creates. A null key would make the dictionary initializer
		/// throw.
		/// </summary>
		public frmInsNewPolicyWizard(TPat Patient, BasicMergeInsuranceInfo Template = null)
		{
			InitializeComponent();

			// The controller is built from the patient before Load runs, so the caption and
			// bindings set in Load can read it.
			_Controller = new NewPolicyWizardController(Patient);

			_Template = Template;

			// Both combos share one EditValueChanged handler that looks itself up by sender. Any
			// combo wired to that handler needs an entry in both dictionaries, or the lookup
			// throws KeyNotFoundException.
			cboSources = new Dictionary<LookUpEdit, BindingSource>
			{
				{ cboCarrier, bsCarriers },
				{ cboEmployer, bsEmployers }
			};

			cboActions = new Dictionary<LookUpEdit, Action>
			{
				{ cboCarrier, ClearCarrierInfo },
				{ cboEmployer, ClearEmployerInfo }
			};

			MakeMoveable(grpNewPolicyWizard);
		}

		private void frmInsNewPolicyWizard_Load(object sender, EventArgs e)
		{
			// Tab headers are hidden, so the user moves between steps only with Back, Next and
			// Finish.
			xtcNewPolicyWizard.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			// The caption shows the patient's name with the controller's OtherPolicies value in
			// parentheses.
			grpNewPolicyWizard.Text = String.Format("New Policy Wizard For: {0} ({1})", _Controller.Patient.NameFL, _Controller.OtherPolicies);

			// Both sources are bound before the clear calls and SetupTemplateInfo, which read the
			// controller's lists and change the binding state of sources chained off bsWiz.
			BindController();
			BindPolicy();

			// Nothing is selected yet, so both address panels start suspended and empty until a
			// combo gets a real key.
			ClearCarrierInfo();
			ClearEmployerInfo();

			// Puts the form into the state btnNext_Click tests: caption "Next" and Back disabled.
			SwitchTab(tabStep1);

			// rdgPolicyType is disabled, and ClearControls skips it, so this Dental value survives
			// every later entry to step 2.
			rdgPolicyType.EditValue = "D";

			chkAcceptAssignment.Checked = true;

			// Runs last so that carrier and employer matches assigned here go through the bindings
			// and handlers set up above.
			SetupTemplateInfo();
		}

		private void frmInsNewPolicyWizard_Shown(object sender, EventArgs e)
		{
			// Focus is set in Shown rather than Load, since a control cannot take focus before the
			// form is visible.
			cboCarrier.Focus();
		}

		private void btnNewCarrier_Click(object sender, EventArgs e)
		{
			GetNewCarrier();
		}

		private void btnNewEmployer_Click(object sender, EventArgs e)
		{
			GetNewEmployer();
		}

		private void btnNewGroup_Click(object sender, EventArgs e)
		{
			GetNewGroup();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void LookUpEdit_EditValueChanged(object sender, EventArgs e)
		{
			// Only cboCarrier and cboEmployer have this handler attached. cboGroup is wired to
			// ButtonPressed alone, so it never reaches the dictionary lookups.
			var cbo = sender as LookUpEdit;
			// Resuming first re-attaches the read-only address boxes, which ClearCarrierInfo or
			// ClearEmployerInfo may have suspended, so moving Position shows the chosen row.
			var bsrc = cboSources[cbo];

			bsrc.ResumeBinding();

			// GetDataSourceRowByKeyValue returns the list item whose ValueMember equals the key,
			// and IndexOf finds its place in the source. For example, a key on the third carrier
			// gives 2, while a null key gives no row and so -1.
			int index = bsrc.IndexOf(cbo.Properties.GetDataSourceRowByKeyValue(cbo.EditValue));

			bsrc.Position = index;

			// A null or unknown key gives index -1. The clear action then suspends binding again
			// and blanks the address boxes.
			if (index < 0)
			{
				cboActions[cbo]();
			}
		}

		/// <summary>
		/// Shared by all three combos. Only the Delete button is handled here, while the Combo
		/// button at ActionButtonIndex 1 opens the popup as usual.
		/// </summary>
		private void LookUpEdit_Properties_ButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			var cbo = sender as LookUpEdit;

			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				// Setting null raises EditValueChanged, which reaches the index -1 path and clears
				// the address boxes.
				cbo.EditValue = null;

				if (cbo.IsPopupOpen == true)
				{
					cbo.ClosePopup();
				}
			}
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			// The button caption is the wizard's state. SwitchTab sets "Next" or "Finish", so
			// renaming either caption there must also change this test.
			if (btnNext.Text == "Next")
			{
				if (_Controller.IsValid == true)
				{
					SwitchTab(tabStep2);
				}
				else
				{
					// Refreshes the bound controls from the controller before the suppressed
					// errors are painted, so the highlights match current values.
					bsWiz.ResetBindings(false);
					// epWiz has ShowErrorsImmediately set to false, so its highlights appear only
					// when this call is made.
					epWiz.ShowSuppressedValidationErrors();
				}
			}
			else
			{
				if (_Controller.Policy.IsValid == true)
				{
					// Commits any pending edit in the step 2 controls into the policy before it is
					// saved.
					bsPolicy.EndEdit();

					// If SavePolicy throws, NewPolicy keeps its previous value and Close is not
					// reached, so the dialog stays open.
					NewPolicy = _Controller.SavePolicy();

					this.Close();
				}
				else
				{
					// epPolicy also defers errors, so the step 2 highlights appear only on a
					// failed Finish.
					epPolicy.ShowSuppressedValidationErrors();
				}
			}
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			// Returning to step 1 leaves step 2 untouched. It is cleared the next time SwitchTab
			// enters it.
			SwitchTab(tabStep1);
		}

		private void btnSameAsPatient_Click(object sender, EventArgs e)
		{
			_Controller.CopyPatientInfoToPolicy();
		}

		private void btnSameAsBillingParty_Click(object sender, EventArgs e)
		{
			_Controller.CopyBillPartyInfoToPolicy();
		}
		#endregion

		#region Methods

		private void BindController()
		{
			// Replaces the type-only DataSource set in InitializeComponent with the live
			// controller instance.
			bsWiz.DataSource = _Controller;
			// The lists read from the controller once it is there (Mono's BindingSource drops a
			// DataMember given while its parent source is still empty).
			bsCarriers.DataMember = "Carriers";
			bsEmployers.DataMember = "Employers";
			bsGroups.DataMember = "Groups";
			// The error provider reads the same object that Next validates, so the highlights and
			// IsValid agree.
			epWiz.DataSource = _Controller;
		}

		private void BindPolicy()
		{
			// bsPolicy and epPolicy both get the same Policy instance that Finish validates and
			// saves.
			bsPolicy.DataSource = _Controller.Policy;
			epPolicy.DataSource = _Controller.Policy;
		}

		/// <summary>
		/// Binding is suspended before nulling so the blanked read-only boxes are detached from the
		/// current list row. LookUpEdit_EditValueChanged resumes it when a real row is chosen.
		/// </summary>
		private void ClearCarrierInfo()
		{
			bsCarriers.SuspendBinding();

			txtCarrierAddress1.EditValue = null;
			txtCarrierAddress2.EditValue = null;
			txtCarrierCity.EditValue = null;
			txtCarrierState.EditValue = null;
			txtCarrierZip.EditValue = null;
			txtCarrierPhone.EditValue = null;
			txtCarrierPhoneExt.EditValue = null;
		}

		/// <summary>
		/// Same suspend-then-null pattern as ClearCarrierInfo, applied to the employer address
		/// boxes and bsEmployers.
		/// </summary>
		private void ClearEmployerInfo()
		{
			bsEmployers.SuspendBinding();

			txtEmployerAddress1.EditValue = null;
			txtEmployerAddress2.EditValue = null;
			txtEmployerCity.EditValue = null;
			txtEmployerState.EditValue = null;
			txtEmployerZip.EditValue = null;
			txtEmployerPhone.EditValue = null;
			txtEmployerPhoneExt.EditValue = null;
		}

		private void GetNewCarrier()
		{
			// Opens the carrier maintenance form and gets back the new carrier's ID, or null if
			// none was created.
			var carrierID = frmMaintInsCarrier.NewCarrier();

			if (carrierID.HasValue)
			{
				// The cache is refreshed and the list reassigned before EditValue is set, so the
				// new ID exists in the combo's source when it is selected.
				TInsuranceCarrierList.RefreshCache();

				_Controller.Carriers = TInsuranceCarrierList.All;
			}

			// This runs even when the maintenance form returns null, so cancelling it also clears
			// the current selection.
			cboCarrier.EditValue = carrierID;
		}

		private void GetNewEmployer()
		{
			var employerID = frmMaintEmployer.NewEmployer();

			// Mirrors GetNewCarrier. The list is refilled through GetAll instead of All, and the
			// combo is reset to null when the maintenance form returns null.
			if (employerID.HasValue)
			{
				TEmployerList.RefreshCache();
				_Controller.Employers = TEmployerList.GetAll();
			}

			cboEmployer.EditValue = employerID;
		}

		private void GetNewGroup()
		{
			// Requires both CarrierID and EmployerID to hold values. Value throws
			// InvalidOperationException otherwise. The New button's Enabled state is bound to
			// CanCreatenewGroup.
			var groupID = frmMaintInsCoverage.NewCoverage(_Controller.CarrierID.Value, _Controller.EmployerID.Value, true);
			
			if (groupID.HasValue)
			{
				// Group list refresh happens before the ID is assigned, the same order used for
				// carriers and employers.
				_Controller.GetGroups();
			}
			
			// A null result clears the group selection, as it does for carrier and employer.
			cboGroup.EditValue = groupID;
		}

		/// <summary>
		/// This is the one place that sets the page, the Back state and the Next/Finish caption, so
		/// those three always change together.
		/// </summary>
		private void SwitchTab(XtraTabPage page)
		{
			xtcNewPolicyWizard.SelectedTabPage = page;
			// Back is enabled only on step 2. On step 1 there is no earlier page.
			btnBack.Enabled = page == tabStep2;
			btnNext.Text = (page == tabStep2) ? "Finish" : "Next";

			if (page == tabStep2)
			{
				// Step 2 is wiped on every entry, including a return after Back, and only then
				// refilled from the template. Edits made before going back are therefore lost.
				ClearControls(tabStep2);

				if (_Template != null)
				{
					AddPolicyInfoFromTemplate();
				}

				// The first step 2 button gets focus so the copy actions are one keypress away.
				btnSameAsPatient.Focus();

				// The mask is chosen on each entry because the carrier can change in step 1. With
				// SSN the entry is forced to the form 123-45-6789.
				if (_Controller.CarrierRequiresSSN == true)
				{
					lblPolicyID.Text = "SSN #";
					txtPolicyID.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
					txtPolicyID.Properties.Mask.EditMask = @"\d\d\d-\d\d-\d\d\d\d";
				}
				else
				{
					lblPolicyID.Text = "ID #";
					// MaxLength is set only on this branch. The SSN branch relies on the mask to
					// limit length.
					txtPolicyID.Properties.MaxLength = 25;
					txtPolicyID.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
					txtPolicyID.Properties.Mask.EditMask = "";
				}
			}
		}

		private void ClearControls(Control parent)
		{
			// Children are cleared before their container. The type checks below apply only to the
			// editor itself.
			foreach (Control c in parent.Controls)
			{
				// Recursion reaches editors nested inside group controls, for example the radio
				// groups inside grpPolicyGender and grpPolicyMaritalStatus.
				this.ClearControls(c);
			}

			// Clearing goes through the controls, so with two-way bindings the empty values can
			// reach the Policy fields they are bound to.
			if (parent is TextEdit)
			{
				((TextEdit)parent).Text = String.Empty;
			}
			else if (parent is RadioGroup && parent != rdgPolicyType)
			{
				((RadioGroup)parent).EditValue = null;
			}
			else if (parent is LookUpEdit)
			{
				((LookUpEdit)parent).EditValue = ((LookUpEdit)parent).ItemIndex = 0;
			}
			else if (parent is CheckBox)
			{
				((CheckBox)parent).Checked = false;
			}
		}

		/// <summary>
		/// Works in two passes. The first writes the template values into the blue step 1 labels,
		/// and the second tries to select matching carrier, employer and group rows.
		/// </summary>
		private void SetupTemplateInfo()
		{
			// The labels show the online-service values as entered, so staff can compare them with
			// what gets matched below.
			if (_Template != null)
			{
				// update step 1 templated text
				if (!String.IsNullOrWhiteSpace(_Template.CarrierName))
				{
					if (String.IsNullOrWhiteSpace(_Template.CustomerServiceNumber))
					{
						lblStep1CarrierName.Text = $"(Carrier Name: {_Template.CarrierName})";
					}
					else
					{
						// The customer service number is shown only next to a carrier name. A
						// number with no carrier name is never displayed.
						lblStep1CarrierName.Text = $"(Carrier Name: {_Template.CarrierName}) (Customer Service Phone: {_Template.CustomerServiceNumber})";
					}
				}

				if (!String.IsNullOrWhiteSpace(_Template.EmployerName))
				{
					lblStep1EmployerName.Text = $"(Employer Name: {_Template.EmployerName})";
				}

				if (!String.IsNullOrWhiteSpace(_Template.GroupNameNumber))
				{
					lblStep1GroupName.Text = $"(Group Name/Number: {_Template.GroupNameNumber})";
				}

				// select step 1 combos

				if (!String.IsNullOrWhiteSpace(_Template.CarrierName))
				{
					// The carrier list is enumerated once for the prefix test and again for the
					// first-character fallback.
					IEnumerable<TInsuranceCarrier> carriers = _Controller.Carriers;
					// Matching is an ordinal-free, case-sensitive prefix test. For example,
					// template "Delta" matches "Delta Dental Plan". Without a prefix match, the
					// fallback picks the first carrier sharing only the first character. Every
					// carrier name must be non-empty, or indexing [0] throws.
					var key = carriers.FirstOrDefault(x => x.CarrierName.StartsWith(_Template.CarrierName));

					if (key != null)
					{
						// Setting EditValue raises EditValueChanged, which fills the carrier
						// address boxes. The OnPropertyChanged binding also pushes CarrierID into
						// the controller.
						cboCarrier.EditValue = key.CarrierID;
					}
					else if ((key = carriers.FirstOrDefault(x => x.CarrierName[0] == _Template.CarrierName[0])) != null)
					{
						cboCarrier.EditValue = key.CarrierID;
					}
				}

				if (!String.IsNullOrWhiteSpace(_Template.EmployerName))
				{
					IEnumerable<TEmployer> employers = _Controller.Employers;
					// The employer uses the same two-stage match as the carrier: prefix first,
					// then the first employer with the same first character.
					var employer = employers.FirstOrDefault(x => x.EmployerName.StartsWith(_Template.EmployerName));

					if (employer != null)
					{
						// As with the carrier, this selection also fills the employer address
						// boxes through EditValueChanged.
						cboEmployer.EditValue = employer.EmployerID;
					}
					else if ((employer = employers.FirstOrDefault(x => x.EmployerName[0] == _Template.EmployerName[0])) != null)
					{
						cboEmployer.EditValue = employer.EmployerID;
					}
				}

				if (!String.IsNullOrWhiteSpace(_Template.GroupNameNumber))
				{
					// This runs after carrier and employer are assigned and reads whatever Groups
					// holds at that moment. Every Group string must be non-empty for the [0]
					// fallback.
					IEnumerable<TInsCoverage> groups = _Controller.Groups;
					// Matches on the Group display text and selects by CoverageID, the combo's
					// ValueMember.
					var group = groups.FirstOrDefault(x => x.Group.StartsWith(_Template.GroupNameNumber));

					if (group != null)
					{
						// cboGroup is bound to GroupID with OnPropertyChanged, so this choice
						// reaches the controller at once.
						cboGroup.EditValue = group.CoverageID;
					}
					else if ((group = groups.FirstOrDefault(x => x.Group[0] == _Template.GroupNameNumber[0])) != null)
					{
						cboGroup.EditValue = group.CoverageID;
					}
				}
			}
		}

		/// <summary>
		/// Called only after ClearControls, so these values land on a freshly emptied page. It
		/// writes to the Policy directly, not to the controls.
		/// </summary>
		private void AddPolicyInfoFromTemplate()
		{
			if (!String.IsNullOrWhiteSpace(_Template.SubscriberName))
			{
				// The name is split on single spaces. "John Q Public" gives first John, middle Q,
				// last Public. "John Public" gives first and last. One word, or four or more (e.g.
				// "Mary Ann Van Dyke"), sets only the first name, here "Mary".
				var parts = _Template.SubscriberName.Split(' ');

				// Repeated spaces produce empty parts. For example, "John  Public" splits into
				// three parts, giving first John, an empty middle initial and last Public.
				if (parts.Length == 3)
				{
					_Controller.Policy.PolEmployeeFirstName = parts[0];
					_Controller.Policy.PolEmployeeMiddleInit = parts[1];
					_Controller.Policy.PolEmployeeLastName = parts[2];
				}
				else if (parts.Length == 2)
				{
					_Controller.Policy.PolEmployeeFirstName = parts[0];
					_Controller.Policy.PolEmployeeLastName = parts[1];
				}
				else
				{
					_Controller.Policy.PolEmployeeFirstName = parts[0];
				}
			}

			DateTime dob;

			// Parsing uses the current culture. A date that does not parse leaves the birth date
			// as it is.
			if (!String.IsNullOrWhiteSpace(_Template.SubscriberDOB) && DateTime.TryParse(_Template.SubscriberDOB, out dob))
			{
				// Only the parsed date is written. Fields with no template value keep whatever the
				// clear left.
				_Controller.Policy.PolEmployeeBirthDate = dob;
			}

			if (!String.IsNullOrWhiteSpace(_Template.MemberID))
			{
				// The member ID goes into the same field that txtPolicyID edits. SwitchTab applies
				// the SSN or ID mask after this call.
				_Controller.Policy.PolEmployeeSSN = _Template.MemberID;
			}
		}
		#endregion

		#region Designer

		/// <summary>
		/// Owns the BindingSources and error providers created with this container, which Dispose
		/// releases.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base class runs after components, so the form's own controls are released last.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls and sets the lists' DataMember values on bsWiz. It hooks cboCarrier
		/// and cboEmployer to both lookup handlers and cboGroup to ButtonPressed only.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInsNewPolicyWizard));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
			this.bsWiz = new System.Windows.Forms.BindingSource(this.components);
			this.bsGroups = new System.Windows.Forms.BindingSource(this.components);
			this.bsEmployers = new System.Windows.Forms.BindingSource(this.components);
			this.bsCarriers = new System.Windows.Forms.BindingSource(this.components);
			this.bsPolicy = new System.Windows.Forms.BindingSource(this.components);
			this.btnBack = new DevExpress.XtraEditors.SimpleButton();
			this.btnNext = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.epPolicy = new DPMS.UI.UserControls.BackgroundColorErrorProvider(this.components);
			this.tabStep2 = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.ceState = new DPMS.Controls.TextEdits.CapitalizedEdit();
			this.ceCity = new DPMS.Controls.TextEdits.CapitalizedEdit();
			this.ceAddress2 = new DPMS.Controls.TextEdits.CapitalizedEdit();
			this.ceAddress1 = new DPMS.Controls.TextEdits.CapitalizedEdit();
			this.txtEmployeeLastName = new DPMS.Controls.TextEdits.CapitalizedEdit();
			this.txtEmployeeMiddleInit = new DPMS.Controls.TextEdits.CapitalizedEdit();
			this.txtEmployeeFirstName = new DPMS.Controls.TextEdits.CapitalizedEdit();
			this.label9 = new DevExpress.XtraEditors.LabelControl();
			this.chkAcceptAssignment = new DevExpress.XtraEditors.CheckEdit();
			this.grpPolicySubscriberStatus = new DevExpress.XtraEditors.GroupControl();
			this.rdgSubscriberStatus = new DevExpress.XtraEditors.RadioGroup();
			this.grpPolicytype = new DevExpress.XtraEditors.GroupControl();
			this.rdgPolicyType = new DevExpress.XtraEditors.RadioGroup();
			this.btnSameAsBillingParty = new DevExpress.XtraEditors.SimpleButton();
			this.grpPolicyRelationship = new DevExpress.XtraEditors.GroupControl();
			this.rdgRelationship = new DevExpress.XtraEditors.RadioGroup();
			this.btnSameAsPatient = new DevExpress.XtraEditors.SimpleButton();
			this.grpPolicyMaritalStatus = new DevExpress.XtraEditors.GroupControl();
			this.rdgMaritalStatus = new DevExpress.XtraEditors.RadioGroup();
			this.grpPolicyGender = new DevExpress.XtraEditors.GroupControl();
			this.rdgGender = new DevExpress.XtraEditors.RadioGroup();
			this.txtPolicyBirthDate = new DPMS.Controls.TextEdits.DPMSDateEdit();
			this.label12 = new DevExpress.XtraEditors.LabelControl();
			this.label11 = new DevExpress.XtraEditors.LabelControl();
			this.label10 = new DevExpress.XtraEditors.LabelControl();
			this.txtPolicyPhoneExt = new DevExpress.XtraEditors.TextEdit();
			this.txtPolicyID = new DevExpress.XtraEditors.TextEdit();
			this.label8 = new DevExpress.XtraEditors.LabelControl();
			this.txtPolicyPhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
			this.label7 = new DevExpress.XtraEditors.LabelControl();
			this.txtPolicyZip = new DPMS.Controls.TextEdits.ZipCodeEdit();
			this.label6 = new DevExpress.XtraEditors.LabelControl();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.label5 = new DevExpress.XtraEditors.LabelControl();
			this.lblPolicyID = new DevExpress.XtraEditors.LabelControl();
			this.label4 = new DevExpress.XtraEditors.LabelControl();
			this.label3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.tabStep1 = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
			this.lblStep1GroupName = new DevExpress.XtraEditors.LabelControl();
			this.grpStep1FromOS = new DevExpress.XtraEditors.GroupControl();
			this.btnNewGroup = new DevExpress.XtraEditors.SimpleButton();
			this.lblGroupNoContinuations = new DevExpress.XtraEditors.LabelControl();
			this.cboGroup = new DevExpress.XtraEditors.LookUpEdit();
			this.lblGroupAutoEstimates = new DevExpress.XtraEditors.LabelControl();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.btnNewEmployer = new DevExpress.XtraEditors.SimpleButton();
			this.lblStep1EmployerName = new DevExpress.XtraEditors.LabelControl();
			this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.txtEmployerPhoneExt = new DevExpress.XtraEditors.TextEdit();
			this.txtEmployerPhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
			this.txtEmployerZip = new DPMS.Controls.TextEdits.ZipCodeEdit();
			this.txtEmployerState = new DevExpress.XtraEditors.TextEdit();
			this.txtEmployerCity = new DevExpress.XtraEditors.TextEdit();
			this.txtEmployerAddress2 = new DevExpress.XtraEditors.TextEdit();
			this.txtEmployerAddress1 = new DevExpress.XtraEditors.TextEdit();
			this.cboEmployer = new DevExpress.XtraEditors.LookUpEdit();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.btnNewCarrier = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txtCarrierPhoneExt = new DevExpress.XtraEditors.TextEdit();
			this.txtCarrierPhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
			this.txtCarrierZip = new DPMS.Controls.TextEdits.ZipCodeEdit();
			this.txtCarrierState = new DevExpress.XtraEditors.TextEdit();
			this.txtCarrierCity = new DevExpress.XtraEditors.TextEdit();
			this.txtCarrierAddress2 = new DevExpress.XtraEditors.TextEdit();
			this.txtCarrierAddress1 = new DevExpress.XtraEditors.TextEdit();
			this.grpCarrierAccepts = new DevExpress.XtraEditors.GroupControl();
			this.rdgCarrierAccepts = new DevExpress.XtraEditors.RadioGroup();
			this.lblStep1CarrierName = new DevExpress.XtraEditors.LabelControl();
			this.lblCarrierPerVisitOnly = new DevExpress.XtraEditors.LabelControl();
			this.cboCarrier = new DevExpress.XtraEditors.LookUpEdit();
			this.lblCarrierMedicare = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.xtcNewPolicyWizard = new DevExpress.XtraTab.XtraTabControl();
			this.grpNewPolicyWizard = new DevExpress.XtraEditors.GroupControl();
			this.epWiz = new DPMS.UI.UserControls.BackgroundColorErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.bsWiz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsGroups)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsEmployers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCarriers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsPolicy)).BeginInit();
			this.tabStep2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ceState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceCity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceAddress2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceAddress1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployeeLastName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployeeMiddleInit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployeeFirstName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAcceptAssignment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPolicySubscriberStatus)).BeginInit();
			this.grpPolicySubscriberStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdgSubscriberStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPolicytype)).BeginInit();
			this.grpPolicytype.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdgPolicyType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPolicyRelationship)).BeginInit();
			this.grpPolicyRelationship.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdgRelationship.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPolicyMaritalStatus)).BeginInit();
			this.grpPolicyMaritalStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdgMaritalStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPolicyGender)).BeginInit();
			this.grpPolicyGender.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdgGender.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPolicyBirthDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPolicyPhoneExt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPolicyID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPolicyPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPolicyZip.Properties)).BeginInit();
			this.tabStep1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
			this.groupControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpStep1FromOS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
			this.groupControl8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployerPhoneExt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployerPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployerZip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployerState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployerCity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployerAddress2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployerAddress1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboEmployer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
			this.groupControl7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCarrierPhoneExt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCarrierPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCarrierZip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCarrierState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCarrierCity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCarrierAddress2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCarrierAddress1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpCarrierAccepts)).BeginInit();
			this.grpCarrierAccepts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdgCarrierAccepts.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCarrier.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtcNewPolicyWizard)).BeginInit();
			this.xtcNewPolicyWizard.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpNewPolicyWizard)).BeginInit();
			this.grpNewPolicyWizard.SuspendLayout();
			this.SuspendLayout();
			// 
			// bsWiz
			// 
			this.bsWiz.DataSource = typeof(DPMS.Business.Insurance.Controllers.NewPolicyWizardController);
			// 
			// bsGroups
			// 
			this.bsGroups.DataMember = "Groups";
			this.bsGroups.DataSource = this.bsWiz;
			// 
			// bsEmployers
			// 
			this.bsEmployers.DataMember = "Employers";
			this.bsEmployers.DataSource = this.bsWiz;
			// 
			// bsCarriers
			// 
			this.bsCarriers.DataMember = "Carriers";
			this.bsCarriers.DataSource = this.bsWiz;
			// 
			// bsPolicy
			// 
			this.bsPolicy.DataSource = typeof(DPMS.Business.Insurance.TInsurancePol);
			// 
			// btnBack
			// 
			this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.epWiz.SetErrorBackColor(this.btnBack, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.btnBack, System.Drawing.Color.FromArgb(255, 51, 51));
			this.btnBack.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.ImageOptions.Image")));
			this.btnBack.Location = new System.Drawing.Point(433, 554);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(75, 23);
			this.btnBack.TabIndex = 20;
			this.btnBack.Text = "Back";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// btnNext
			// 
			this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.epWiz.SetErrorBackColor(this.btnNext, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.btnNext, System.Drawing.Color.FromArgb(255, 51, 51));
			this.btnNext.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.ImageOptions.Image")));
			this.btnNext.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
			this.btnNext.Location = new System.Drawing.Point(514, 554);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(75, 23);
			this.btnNext.TabIndex = 21;
			this.btnNext.Text = "Next";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.epWiz.SetErrorBackColor(this.btnCancel, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.btnCancel, System.Drawing.Color.FromArgb(255, 51, 51));
			this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
			this.btnCancel.Location = new System.Drawing.Point(595, 554);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 22;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// epPolicy
			// 
			this.epPolicy.ContainerControl = this;
			this.epPolicy.DataSource = this.bsPolicy;
			this.epPolicy.DefaultErrorColor = System.Drawing.Color.FromArgb(255, 51, 51);
			this.epPolicy.DefaultWarningColor = System.Drawing.Color.FromArgb(255, 255, 153);
			this.epPolicy.ShowErrorsImmediately = false;
			// 
			// tabStep2
			// 
			this.tabStep2.Controls.Add(this.groupControl1);
			this.tabStep2.Controls.Add(this.labelControl21);
			this.tabStep2.Controls.Add(this.labelControl22);
			this.epWiz.SetErrorBackColor(this.tabStep2, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.tabStep2, System.Drawing.Color.FromArgb(255, 51, 51));
			this.tabStep2.Name = "tabStep2";
			this.tabStep2.Size = new System.Drawing.Size(649, 507);
			this.tabStep2.Text = "Step 2";
			// 
			// groupControl1
			// 
			this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl1.Controls.Add(this.ceState);
			this.groupControl1.Controls.Add(this.ceCity);
			this.groupControl1.Controls.Add(this.ceAddress2);
			this.groupControl1.Controls.Add(this.ceAddress1);
			this.groupControl1.Controls.Add(this.txtEmployeeLastName);
			this.groupControl1.Controls.Add(this.txtEmployeeMiddleInit);
			this.groupControl1.Controls.Add(this.txtEmployeeFirstName);
			this.groupControl1.Controls.Add(this.label9);
			this.groupControl1.Controls.Add(this.chkAcceptAssignment);
			this.groupControl1.Controls.Add(this.grpPolicySubscriberStatus);
			this.groupControl1.Controls.Add(this.grpPolicytype);
			this.groupControl1.Controls.Add(this.btnSameAsBillingParty);
			this.groupControl1.Controls.Add(this.grpPolicyRelationship);
			this.groupControl1.Controls.Add(this.btnSameAsPatient);
			this.groupControl1.Controls.Add(this.grpPolicyMaritalStatus);
			this.groupControl1.Controls.Add(this.grpPolicyGender);
			this.groupControl1.Controls.Add(this.txtPolicyBirthDate);
			this.groupControl1.Controls.Add(this.label12);
			this.groupControl1.Controls.Add(this.label11);
			this.groupControl1.Controls.Add(this.label10);
			this.groupControl1.Controls.Add(this.txtPolicyPhoneExt);
			this.groupControl1.Controls.Add(this.txtPolicyID);
			this.groupControl1.Controls.Add(this.label8);
			this.groupControl1.Controls.Add(this.txtPolicyPhone);
			this.groupControl1.Controls.Add(this.label7);
			this.groupControl1.Controls.Add(this.txtPolicyZip);
			this.groupControl1.Controls.Add(this.label6);
			this.groupControl1.Controls.Add(this.label1);
			this.groupControl1.Controls.Add(this.label5);
			this.groupControl1.Controls.Add(this.lblPolicyID);
			this.groupControl1.Controls.Add(this.label4);
			this.groupControl1.Controls.Add(this.label3);
			this.epWiz.SetErrorBackColor(this.groupControl1, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.groupControl1, System.Drawing.Color.FromArgb(255, 51, 51));
			this.groupControl1.Location = new System.Drawing.Point(6, 45);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(644, 459);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "Policy Information";
			// 
			// ceState
			// 
			this.ceState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ceState.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.AllCaps;
			this.ceState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeState", true));
			this.epWiz.SetErrorBackColor(this.ceState, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.ceState, System.Drawing.Color.FromArgb(255, 51, 51));
			this.ceState.Location = new System.Drawing.Point(472, 127);
			this.ceState.Name = "ceState";
			this.ceState.Size = new System.Drawing.Size(31, 20);
			this.ceState.TabIndex = 8;
			// 
			// ceCity
			// 
			this.ceCity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ceCity.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.Words;
			this.ceCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeCity", true));
			this.epWiz.SetErrorBackColor(this.ceCity, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.ceCity, System.Drawing.Color.FromArgb(255, 51, 51));
			this.ceCity.Location = new System.Drawing.Point(271, 127);
			this.ceCity.Name = "ceCity";
			this.ceCity.Size = new System.Drawing.Size(156, 20);
			this.ceCity.TabIndex = 7;
			// 
			// ceAddress2
			// 
			this.ceAddress2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ceAddress2.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.Words;
			this.ceAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeAddress2", true));
			this.epWiz.SetErrorBackColor(this.ceAddress2, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.ceAddress2, System.Drawing.Color.FromArgb(255, 51, 51));
			this.ceAddress2.Location = new System.Drawing.Point(271, 101);
			this.ceAddress2.Name = "ceAddress2";
			this.ceAddress2.Size = new System.Drawing.Size(365, 20);
			this.ceAddress2.TabIndex = 6;
			// 
			// ceAddress1
			// 
			this.ceAddress1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ceAddress1.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.Words;
			this.ceAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeAddress1", true));
			this.epWiz.SetErrorBackColor(this.ceAddress1, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.ceAddress1, System.Drawing.Color.FromArgb(255, 51, 51));
			this.ceAddress1.Location = new System.Drawing.Point(271, 75);
			this.ceAddress1.Name = "ceAddress1";
			this.ceAddress1.Size = new System.Drawing.Size(365, 20);
			this.ceAddress1.TabIndex = 5;
			// 
			// txtEmployeeLastName
			// 
			this.txtEmployeeLastName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtEmployeeLastName.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.Default;
			this.txtEmployeeLastName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeLastName", true));
			this.epWiz.SetErrorBackColor(this.txtEmployeeLastName, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtEmployeeLastName, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtEmployeeLastName.Location = new System.Drawing.Point(483, 46);
			this.txtEmployeeLastName.Name = "txtEmployeeLastName";
			this.txtEmployeeLastName.Size = new System.Drawing.Size(153, 20);
			this.txtEmployeeLastName.TabIndex = 4;
			// 
			// txtEmployeeMiddleInit
			// 
			this.txtEmployeeMiddleInit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtEmployeeMiddleInit.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.Default;
			this.txtEmployeeMiddleInit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeMiddleInit", true));
			this.epWiz.SetErrorBackColor(this.txtEmployeeMiddleInit, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtEmployeeMiddleInit, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtEmployeeMiddleInit.Location = new System.Drawing.Point(430, 46);
			this.txtEmployeeMiddleInit.Name = "txtEmployeeMiddleInit";
			this.txtEmployeeMiddleInit.Size = new System.Drawing.Size(47, 20);
			this.txtEmployeeMiddleInit.TabIndex = 3;
			// 
			// txtEmployeeFirstName
			// 
			this.txtEmployeeFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtEmployeeFirstName.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.Default;
			this.txtEmployeeFirstName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeFirstName", true));
			this.epWiz.SetErrorBackColor(this.txtEmployeeFirstName, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtEmployeeFirstName, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtEmployeeFirstName.Location = new System.Drawing.Point(271, 46);
			this.txtEmployeeFirstName.Name = "txtEmployeeFirstName";
			this.txtEmployeeFirstName.Size = new System.Drawing.Size(153, 20);
			this.txtEmployeeFirstName.TabIndex = 2;
			// 
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label9.Appearance.Options.UseTextOptions = true;
			this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.epWiz.SetErrorBackColor(this.label9, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.label9, System.Drawing.Color.FromArgb(255, 51, 51));
			this.label9.Location = new System.Drawing.Point(270, 29);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(21, 13);
			this.label9.TabIndex = 27;
			this.label9.Text = "First";
			// 
			// chkAcceptAssignment
			// 
			this.chkAcceptAssignment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolAcceptAssignment", true));
			this.epWiz.SetErrorBackColor(this.chkAcceptAssignment, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.chkAcceptAssignment, System.Drawing.Color.FromArgb(255, 51, 51));
			this.chkAcceptAssignment.Location = new System.Drawing.Point(11, 152);
			this.chkAcceptAssignment.Name = "chkAcceptAssignment";
			this.chkAcceptAssignment.Properties.Caption = "Accept Assignment";
			this.chkAcceptAssignment.Size = new System.Drawing.Size(119, 19);
			this.chkAcceptAssignment.TabIndex = 19;
			// 
			// grpPolicySubscriberStatus
			// 
			this.grpPolicySubscriberStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.grpPolicySubscriberStatus.Controls.Add(this.rdgSubscriberStatus);
			this.epWiz.SetErrorBackColor(this.grpPolicySubscriberStatus, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.grpPolicySubscriberStatus, System.Drawing.Color.FromArgb(255, 51, 51));
			this.grpPolicySubscriberStatus.Location = new System.Drawing.Point(271, 286);
			this.grpPolicySubscriberStatus.Name = "grpPolicySubscriberStatus";
			this.grpPolicySubscriberStatus.Size = new System.Drawing.Size(365, 86);
			this.grpPolicySubscriberStatus.TabIndex = 16;
			this.grpPolicySubscriberStatus.Text = "Subscriber/Employee Status";
			// 
			// rdgSubscriberStatus
			// 
			this.rdgSubscriberStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeStatus", true));
			this.rdgSubscriberStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.epWiz.SetErrorBackColor(this.rdgSubscriberStatus, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.rdgSubscriberStatus, System.Drawing.Color.FromArgb(255, 51, 51));
			this.rdgSubscriberStatus.Location = new System.Drawing.Point(2, 20);
			this.rdgSubscriberStatus.Name = "rdgSubscriberStatus";
			this.rdgSubscriberStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "Employed"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem("PE", "Part-time Status"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "Full-time Student"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem("PS", "Part-time Student")});
			this.rdgSubscriberStatus.Size = new System.Drawing.Size(361, 64);
			this.rdgSubscriberStatus.TabIndex = 0;
			// 
			// grpPolicytype
			// 
			this.grpPolicytype.Controls.Add(this.rdgPolicyType);
			this.epWiz.SetErrorBackColor(this.grpPolicytype, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.grpPolicytype, System.Drawing.Color.FromArgb(255, 51, 51));
			this.grpPolicytype.Location = new System.Drawing.Point(25, 82);
			this.grpPolicytype.Name = "grpPolicytype";
			this.grpPolicytype.Size = new System.Drawing.Size(83, 64);
			this.grpPolicytype.TabIndex = 18;
			this.grpPolicytype.Text = "Policy Type";
			// 
			// rdgPolicyType
			// 
			this.rdgPolicyType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolMedicalDental", true));
			this.rdgPolicyType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rdgPolicyType.EditValue = "D";
			this.rdgPolicyType.Enabled = false;
			this.epWiz.SetErrorBackColor(this.rdgPolicyType, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.rdgPolicyType, System.Drawing.Color.FromArgb(255, 51, 51));
			this.rdgPolicyType.Location = new System.Drawing.Point(2, 20);
			this.rdgPolicyType.Name = "rdgPolicyType";
			this.rdgPolicyType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Medical"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem("D", "Dental")});
			this.rdgPolicyType.Size = new System.Drawing.Size(79, 42);
			this.rdgPolicyType.TabIndex = 0;
			// 
			// btnSameAsBillingParty
			// 
			this.epWiz.SetErrorBackColor(this.btnSameAsBillingParty, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.btnSameAsBillingParty, System.Drawing.Color.FromArgb(255, 51, 51));
			this.btnSameAsBillingParty.Location = new System.Drawing.Point(11, 53);
			this.btnSameAsBillingParty.Name = "btnSameAsBillingParty";
			this.btnSameAsBillingParty.Size = new System.Drawing.Size(119, 23);
			this.btnSameAsBillingParty.TabIndex = 1;
			this.btnSameAsBillingParty.Text = "Same as Billing Party";
			this.btnSameAsBillingParty.Click += new System.EventHandler(this.btnSameAsBillingParty_Click);
			// 
			// grpPolicyRelationship
			// 
			this.grpPolicyRelationship.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.grpPolicyRelationship.Controls.Add(this.rdgRelationship);
			this.epWiz.SetErrorBackColor(this.grpPolicyRelationship, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.grpPolicyRelationship, System.Drawing.Color.FromArgb(255, 51, 51));
			this.grpPolicyRelationship.Location = new System.Drawing.Point(271, 378);
			this.grpPolicyRelationship.Name = "grpPolicyRelationship";
			this.grpPolicyRelationship.Size = new System.Drawing.Size(365, 61);
			this.grpPolicyRelationship.TabIndex = 17;
			this.grpPolicyRelationship.Text = "Patient's relationship to Insured";
			// 
			// rdgRelationship
			// 
			this.rdgRelationship.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeRelationship", true));
			this.rdgRelationship.Dock = System.Windows.Forms.DockStyle.Fill;
			this.epWiz.SetErrorBackColor(this.rdgRelationship, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.rdgRelationship, System.Drawing.Color.FromArgb(255, 51, 51));
			this.rdgRelationship.Location = new System.Drawing.Point(2, 20);
			this.rdgRelationship.Name = "rdgRelationship";
			this.rdgRelationship.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "Self"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Child"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Spouse"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem("O", "Other")});
			this.rdgRelationship.Size = new System.Drawing.Size(361, 39);
			this.rdgRelationship.TabIndex = 0;
			// 
			// btnSameAsPatient
			// 
			this.epWiz.SetErrorBackColor(this.btnSameAsPatient, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.btnSameAsPatient, System.Drawing.Color.FromArgb(255, 51, 51));
			this.btnSameAsPatient.Location = new System.Drawing.Point(11, 24);
			this.btnSameAsPatient.Name = "btnSameAsPatient";
			this.btnSameAsPatient.Size = new System.Drawing.Size(119, 23);
			this.btnSameAsPatient.TabIndex = 0;
			this.btnSameAsPatient.Text = "Same as Patient";
			this.btnSameAsPatient.Click += new System.EventHandler(this.btnSameAsPatient_Click);
			// 
			// grpPolicyMaritalStatus
			// 
			this.grpPolicyMaritalStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.grpPolicyMaritalStatus.Controls.Add(this.rdgMaritalStatus);
			this.epWiz.SetErrorBackColor(this.grpPolicyMaritalStatus, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.grpPolicyMaritalStatus, System.Drawing.Color.FromArgb(255, 51, 51));
			this.grpPolicyMaritalStatus.Location = new System.Drawing.Point(452, 205);
			this.grpPolicyMaritalStatus.Name = "grpPolicyMaritalStatus";
			this.grpPolicyMaritalStatus.Size = new System.Drawing.Size(184, 75);
			this.grpPolicyMaritalStatus.TabIndex = 15;
			this.grpPolicyMaritalStatus.Text = "Insured's Marital Status";
			// 
			// rdgMaritalStatus
			// 
			this.rdgMaritalStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeMaritalStatus", true));
			this.rdgMaritalStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.epWiz.SetErrorBackColor(this.rdgMaritalStatus, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.rdgMaritalStatus, System.Drawing.Color.FromArgb(255, 51, 51));
			this.rdgMaritalStatus.Location = new System.Drawing.Point(2, 20);
			this.rdgMaritalStatus.Name = "rdgMaritalStatus";
			this.rdgMaritalStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Married"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "Single"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem("O", "Other")});
			this.rdgMaritalStatus.Size = new System.Drawing.Size(180, 53);
			this.rdgMaritalStatus.TabIndex = 0;
			// 
			// grpPolicyGender
			// 
			this.grpPolicyGender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.grpPolicyGender.Controls.Add(this.rdgGender);
			this.epWiz.SetErrorBackColor(this.grpPolicyGender, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.grpPolicyGender, System.Drawing.Color.FromArgb(255, 51, 51));
			this.grpPolicyGender.Location = new System.Drawing.Point(271, 205);
			this.grpPolicyGender.Name = "grpPolicyGender";
			this.grpPolicyGender.Size = new System.Drawing.Size(177, 75);
			this.grpPolicyGender.TabIndex = 14;
			this.grpPolicyGender.Text = "Gender";
			// 
			// rdgGender
			// 
			this.rdgGender.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeGender", true));
			this.rdgGender.Dock = System.Windows.Forms.DockStyle.Fill;
			this.epWiz.SetErrorBackColor(this.rdgGender, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.rdgGender, System.Drawing.Color.FromArgb(255, 51, 51));
			this.rdgGender.Location = new System.Drawing.Point(2, 20);
			this.rdgGender.Name = "rdgGender";
			this.rdgGender.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Male"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "Female"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem("U", "(U)")});
			this.rdgGender.Size = new System.Drawing.Size(173, 53);
			this.rdgGender.TabIndex = 0;
			// 
			// txtPolicyBirthDate
			// 
			this.txtPolicyBirthDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPolicyBirthDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeBirthDate", true));
			this.txtPolicyBirthDate.DateValue = null;
			this.epWiz.SetErrorBackColor(this.txtPolicyBirthDate, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtPolicyBirthDate, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtPolicyBirthDate.Location = new System.Drawing.Point(536, 153);
			this.txtPolicyBirthDate.Name = "txtPolicyBirthDate";
			this.txtPolicyBirthDate.Properties.Mask.EditMask = "(0?[1-9]|1[012])/([012]?[1-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
			this.txtPolicyBirthDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtPolicyBirthDate.Properties.NullValuePrompt = "__/__/____";
			this.txtPolicyBirthDate.Properties.NullValuePromptShowForEmptyValue = true;
			this.txtPolicyBirthDate.Size = new System.Drawing.Size(100, 20);
			this.txtPolicyBirthDate.TabIndex = 12;
			// 
			// label12
			// 
			this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.epWiz.SetErrorBackColor(this.label12, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.label12, System.Drawing.Color.FromArgb(255, 51, 51));
			this.label12.Location = new System.Drawing.Point(433, 130);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(26, 13);
			this.label12.TabIndex = 30;
			this.label12.Text = "State";
			// 
			// label11
			// 
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.epWiz.SetErrorBackColor(this.label11, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.label11, System.Drawing.Color.FromArgb(255, 51, 51));
			this.label11.Location = new System.Drawing.Point(509, 130);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(14, 13);
			this.label11.TabIndex = 29;
			this.label11.Text = "Zip";
			// 
			// label10
			// 
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.epWiz.SetErrorBackColor(this.label10, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.label10, System.Drawing.Color.FromArgb(255, 51, 51));
			this.label10.Location = new System.Drawing.Point(377, 156);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(16, 13);
			this.label10.TabIndex = 28;
			this.label10.Text = "Ext";
			// 
			// txtPolicyPhoneExt
			// 
			this.txtPolicyPhoneExt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPolicyPhoneExt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeePhoneExt", true));
			this.epWiz.SetErrorBackColor(this.txtPolicyPhoneExt, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtPolicyPhoneExt, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtPolicyPhoneExt.Location = new System.Drawing.Point(406, 153);
			this.txtPolicyPhoneExt.Name = "txtPolicyPhoneExt";
			this.txtPolicyPhoneExt.Size = new System.Drawing.Size(42, 20);
			this.txtPolicyPhoneExt.TabIndex = 11;
			// 
			// txtPolicyID
			// 
			this.txtPolicyID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPolicyID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeSSN", true));
			this.epWiz.SetErrorBackColor(this.txtPolicyID, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtPolicyID, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtPolicyID.Location = new System.Drawing.Point(472, 179);
			this.txtPolicyID.Name = "txtPolicyID";
			this.txtPolicyID.Properties.Mask.EditMask = "\\d\\d\\d-\\d\\d-\\d\\d\\d\\d";
			this.txtPolicyID.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtPolicyID.Size = new System.Drawing.Size(164, 20);
			this.txtPolicyID.TabIndex = 13;
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label8.Appearance.Options.UseTextOptions = true;
			this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.epWiz.SetErrorBackColor(this.label8, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.label8, System.Drawing.Color.FromArgb(255, 51, 51));
			this.label8.Location = new System.Drawing.Point(427, 29);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(8, 13);
			this.label8.TabIndex = 26;
			this.label8.Text = "M";
			// 
			// txtPolicyPhone
			// 
			this.txtPolicyPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPolicyPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeePhone", true));
			this.txtPolicyPhone.DefaultAreaCode = "";
			this.txtPolicyPhone.EditValue = "";
			this.epWiz.SetErrorBackColor(this.txtPolicyPhone, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtPolicyPhone, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtPolicyPhone.Location = new System.Drawing.Point(271, 153);
			this.txtPolicyPhone.Name = "txtPolicyPhone";
			this.txtPolicyPhone.Properties.Mask.EditMask = "\\((\\d{3})\\)\\d{3}-\\d{4}";
			this.txtPolicyPhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtPolicyPhone.Properties.Mask.SaveLiteral = false;
			this.txtPolicyPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtPolicyPhone.Properties.NullValuePrompt = "(___)___-____";
			this.txtPolicyPhone.Size = new System.Drawing.Size(100, 20);
			this.txtPolicyPhone.TabIndex = 10;
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label7.Appearance.Options.UseTextOptions = true;
			this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.epWiz.SetErrorBackColor(this.label7, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.label7, System.Drawing.Color.FromArgb(255, 51, 51));
			this.label7.Location = new System.Drawing.Point(480, 29);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(20, 13);
			this.label7.TabIndex = 25;
			this.label7.Text = "Last";
			// 
			// txtPolicyZip
			// 
			this.txtPolicyZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPolicyZip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeZIP", true));
			this.txtPolicyZip.EditValue = "";
			this.epWiz.SetErrorBackColor(this.txtPolicyZip, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtPolicyZip, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtPolicyZip.Location = new System.Drawing.Point(536, 127);
			this.txtPolicyZip.Name = "txtPolicyZip";
			this.txtPolicyZip.Properties.Mask.EditMask = "\\d{5}(-\\d{4}?)?";
			this.txtPolicyZip.Properties.Mask.IgnoreMaskBlank = false;
			this.txtPolicyZip.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtPolicyZip.Properties.Mask.SaveLiteral = false;
			this.txtPolicyZip.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtPolicyZip.Properties.NullValuePrompt = "_____-____";
			this.txtPolicyZip.Properties.NullValuePromptShowForEmptyValue = true;
			this.txtPolicyZip.Size = new System.Drawing.Size(100, 20);
			this.txtPolicyZip.TabIndex = 9;
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.epWiz.SetErrorBackColor(this.label6, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.label6, System.Drawing.Color.FromArgb(255, 51, 51));
			this.label6.Location = new System.Drawing.Point(200, 78);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(39, 13);
			this.label6.TabIndex = 24;
			this.label6.Text = "Address";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.epWiz.SetErrorBackColor(this.label1, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.label1, System.Drawing.Color.FromArgb(255, 51, 51));
			this.label1.Location = new System.Drawing.Point(200, 49);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(27, 13);
			this.label1.TabIndex = 19;
			this.label1.Text = "Name";
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.epWiz.SetErrorBackColor(this.label5, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.label5, System.Drawing.Color.FromArgb(255, 51, 51));
			this.label5.Location = new System.Drawing.Point(200, 130);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(19, 13);
			this.label5.TabIndex = 23;
			this.label5.Text = "City";
			// 
			// lblPolicyID
			// 
			this.lblPolicyID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.epWiz.SetErrorBackColor(this.lblPolicyID, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.lblPolicyID, System.Drawing.Color.FromArgb(255, 51, 51));
			this.lblPolicyID.Location = new System.Drawing.Point(437, 182);
			this.lblPolicyID.Name = "lblPolicyID";
			this.lblPolicyID.Size = new System.Drawing.Size(22, 13);
			this.lblPolicyID.TabIndex = 20;
			this.lblPolicyID.Text = "ID #";
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.epWiz.SetErrorBackColor(this.label4, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.label4, System.Drawing.Color.FromArgb(255, 51, 51));
			this.label4.Location = new System.Drawing.Point(200, 156);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(58, 13);
			this.label4.TabIndex = 22;
			this.label4.Text = "Work Phone";
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.epWiz.SetErrorBackColor(this.label3, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.label3, System.Drawing.Color.FromArgb(255, 51, 51));
			this.label3.Location = new System.Drawing.Point(479, 156);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(44, 13);
			this.label3.TabIndex = 21;
			this.label3.Text = "Birthdate";
			// 
			// labelControl21
			// 
			this.epWiz.SetErrorBackColor(this.labelControl21, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.labelControl21, System.Drawing.Color.FromArgb(255, 51, 51));
			this.labelControl21.Location = new System.Drawing.Point(272, 11);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(354, 26);
			this.labelControl21.TabIndex = 24;
			this.labelControl21.Text = "The accuracy of this information (regarding the holder of the insurance) is \r\nimportant for handling insurance claims.";
			// 
			// labelControl22
			// 
			this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.labelControl22.Appearance.Options.UseFont = true;
			this.epWiz.SetErrorBackColor(this.labelControl22, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.labelControl22, System.Drawing.Color.FromArgb(255, 51, 51));
			this.labelControl22.Location = new System.Drawing.Point(11, 11);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(179, 19);
			this.labelControl22.TabIndex = 23;
			this.labelControl22.Text = "Step 2 - Policy Details";
			// 
			// tabStep1
			// 
			this.tabStep1.Controls.Add(this.groupControl5);
			this.tabStep1.Controls.Add(this.groupControl3);
			this.tabStep1.Controls.Add(this.groupControl2);
			this.tabStep1.Controls.Add(this.labelControl2);
			this.tabStep1.Controls.Add(this.labelControl1);
			this.epWiz.SetErrorBackColor(this.tabStep1, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.tabStep1, System.Drawing.Color.FromArgb(255, 51, 51));
			this.tabStep1.Name = "tabStep1";
			this.tabStep1.Size = new System.Drawing.Size(649, 507);
			this.tabStep1.Text = "Step 1";
			// 
			// groupControl5
			// 
			this.groupControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl5.Controls.Add(this.lblStep1GroupName);
			this.groupControl5.Controls.Add(this.grpStep1FromOS);
			this.groupControl5.Controls.Add(this.btnNewGroup);
			this.groupControl5.Controls.Add(this.lblGroupNoContinuations);
			this.groupControl5.Controls.Add(this.cboGroup);
			this.groupControl5.Controls.Add(this.lblGroupAutoEstimates);
			this.epWiz.SetErrorBackColor(this.groupControl5, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.groupControl5, System.Drawing.Color.FromArgb(255, 51, 51));
			this.groupControl5.Location = new System.Drawing.Point(11, 357);
			this.groupControl5.Name = "groupControl5";
			this.groupControl5.Size = new System.Drawing.Size(626, 140);
			this.groupControl5.TabIndex = 14;
			this.groupControl5.Text = "Group";
			// 
			// lblStep1GroupName
			// 
			this.lblStep1GroupName.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.lblStep1GroupName.Appearance.Options.UseForeColor = true;
			this.epWiz.SetErrorBackColor(this.lblStep1GroupName, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.lblStep1GroupName, System.Drawing.Color.FromArgb(255, 51, 51));
			this.lblStep1GroupName.Location = new System.Drawing.Point(151, 4);
			this.lblStep1GroupName.Name = "lblStep1GroupName";
			this.lblStep1GroupName.Size = new System.Drawing.Size(0, 13);
			this.lblStep1GroupName.TabIndex = 3;
			// 
			// grpStep1FromOS
			// 
			this.epWiz.SetErrorBackColor(this.grpStep1FromOS, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.grpStep1FromOS, System.Drawing.Color.FromArgb(255, 51, 51));
			this.grpStep1FromOS.Location = new System.Drawing.Point(366, 27);
			this.grpStep1FromOS.Name = "grpStep1FromOS";
			this.grpStep1FromOS.Size = new System.Drawing.Size(259, 108);
			this.grpStep1FromOS.TabIndex = 15;
			this.grpStep1FromOS.Text = "From Online Services";
			this.grpStep1FromOS.Visible = false;
			// 
			// btnNewGroup
			// 
			this.btnNewGroup.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsWiz, "CanCreatenewGroup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.epWiz.SetErrorBackColor(this.btnNewGroup, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.btnNewGroup, System.Drawing.Color.FromArgb(255, 51, 51));
			this.btnNewGroup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNewGroup.ImageOptions.Image")));
			this.btnNewGroup.Location = new System.Drawing.Point(278, 24);
			this.btnNewGroup.Name = "btnNewGroup";
			this.btnNewGroup.Size = new System.Drawing.Size(75, 23);
			this.btnNewGroup.TabIndex = 1;
			this.btnNewGroup.Text = "New";
			this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
			// 
			// lblGroupNoContinuations
			// 
			this.epWiz.SetErrorBackColor(this.lblGroupNoContinuations, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.lblGroupNoContinuations, System.Drawing.Color.FromArgb(255, 51, 51));
			this.lblGroupNoContinuations.Location = new System.Drawing.Point(5, 68);
			this.lblGroupNoContinuations.Name = "lblGroupNoContinuations";
			this.lblGroupNoContinuations.Size = new System.Drawing.Size(333, 13);
			this.lblGroupNoContinuations.TabIndex = 9;
			this.lblGroupNoContinuations.Text = "Carrier pays automatically for this group - continuations are not sent.";
			this.lblGroupNoContinuations.Visible = false;
			// 
			// cboGroup
			// 
			this.cboGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsWiz, "GroupID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.epPolicy.SetErrorBackColor(this.cboGroup, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epWiz.SetErrorBackColor(this.cboGroup, System.Drawing.Color.FromArgb(255, 51, 51));
			this.cboGroup.Location = new System.Drawing.Point(5, 24);
			this.cboGroup.Name = "cboGroup";
			this.cboGroup.Properties.ActionButtonIndex = 1;
			this.cboGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Group", "Group", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True)});
			this.cboGroup.Properties.DataSource = this.bsGroups;
			this.cboGroup.Properties.DisplayMember = "Group";
			this.cboGroup.Properties.NullText = "Choose a Group...";
			this.cboGroup.Properties.ShowFooter = false;
			this.cboGroup.Properties.ShowHeader = false;
			this.cboGroup.Properties.ValueMember = "CoverageID";
			this.cboGroup.Size = new System.Drawing.Size(267, 20);
			this.cboGroup.TabIndex = 0;
			this.cboGroup.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEdit_Properties_ButtonPressed);
			// 
			// lblGroupAutoEstimates
			// 
			this.epWiz.SetErrorBackColor(this.lblGroupAutoEstimates, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.lblGroupAutoEstimates, System.Drawing.Color.FromArgb(255, 51, 51));
			this.lblGroupAutoEstimates.Location = new System.Drawing.Point(5, 49);
			this.lblGroupAutoEstimates.Name = "lblGroupAutoEstimates";
			this.lblGroupAutoEstimates.Size = new System.Drawing.Size(216, 13);
			this.lblGroupAutoEstimates.TabIndex = 8;
			this.lblGroupAutoEstimates.Text = "Auto-estimates are turned off for this group.";
			this.lblGroupAutoEstimates.Visible = false;
			// 
			// groupControl3
			// 
			this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl3.Controls.Add(this.btnNewEmployer);
			this.groupControl3.Controls.Add(this.lblStep1EmployerName);
			this.groupControl3.Controls.Add(this.groupControl8);
			this.groupControl3.Controls.Add(this.cboEmployer);
			this.epWiz.SetErrorBackColor(this.groupControl3, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.groupControl3, System.Drawing.Color.FromArgb(255, 51, 51));
			this.groupControl3.Location = new System.Drawing.Point(11, 211);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new System.Drawing.Size(626, 140);
			this.groupControl3.TabIndex = 13;
			this.groupControl3.Text = "Employer";
			// 
			// btnNewEmployer
			// 
			this.epWiz.SetErrorBackColor(this.btnNewEmployer, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.btnNewEmployer, System.Drawing.Color.FromArgb(255, 51, 51));
			this.btnNewEmployer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNewEmployer.ImageOptions.Image")));
			this.btnNewEmployer.Location = new System.Drawing.Point(278, 21);
			this.btnNewEmployer.Name = "btnNewEmployer";
			this.btnNewEmployer.Size = new System.Drawing.Size(75, 23);
			this.btnNewEmployer.TabIndex = 1;
			this.btnNewEmployer.Text = "New";
			this.btnNewEmployer.Click += new System.EventHandler(this.btnNewEmployer_Click);
			// 
			// lblStep1EmployerName
			// 
			this.lblStep1EmployerName.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.lblStep1EmployerName.Appearance.Options.UseForeColor = true;
			this.epWiz.SetErrorBackColor(this.lblStep1EmployerName, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.lblStep1EmployerName, System.Drawing.Color.FromArgb(255, 51, 51));
			this.lblStep1EmployerName.Location = new System.Drawing.Point(151, 4);
			this.lblStep1EmployerName.Name = "lblStep1EmployerName";
			this.lblStep1EmployerName.Size = new System.Drawing.Size(0, 13);
			this.lblStep1EmployerName.TabIndex = 2;
			// 
			// groupControl8
			// 
			this.groupControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl8.Controls.Add(this.labelControl10);
			this.groupControl8.Controls.Add(this.labelControl11);
			this.groupControl8.Controls.Add(this.txtEmployerPhoneExt);
			this.groupControl8.Controls.Add(this.txtEmployerPhone);
			this.groupControl8.Controls.Add(this.txtEmployerZip);
			this.groupControl8.Controls.Add(this.txtEmployerState);
			this.groupControl8.Controls.Add(this.txtEmployerCity);
			this.groupControl8.Controls.Add(this.txtEmployerAddress2);
			this.groupControl8.Controls.Add(this.txtEmployerAddress1);
			this.epWiz.SetErrorBackColor(this.groupControl8, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.groupControl8, System.Drawing.Color.FromArgb(255, 51, 51));
			this.groupControl8.Location = new System.Drawing.Point(362, 23);
			this.groupControl8.Name = "groupControl8";
			this.groupControl8.ShowCaption = false;
			this.groupControl8.Size = new System.Drawing.Size(259, 108);
			this.groupControl8.TabIndex = 13;
			// 
			// labelControl10
			// 
			this.epWiz.SetErrorBackColor(this.labelControl10, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.labelControl10, System.Drawing.Color.FromArgb(255, 51, 51));
			this.labelControl10.Location = new System.Drawing.Point(57, 85);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(30, 13);
			this.labelControl10.TabIndex = 8;
			this.labelControl10.Text = "Phone";
			// 
			// labelControl11
			// 
			this.epWiz.SetErrorBackColor(this.labelControl11, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.labelControl11, System.Drawing.Color.FromArgb(255, 51, 51));
			this.labelControl11.Location = new System.Drawing.Point(199, 85);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(20, 13);
			this.labelControl11.TabIndex = 7;
			this.labelControl11.Text = "Ext.";
			// 
			// txtEmployerPhoneExt
			// 
			this.txtEmployerPhoneExt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEmployers, "EmployerPhoneExt", true));
			this.epWiz.SetErrorBackColor(this.txtEmployerPhoneExt, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtEmployerPhoneExt, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtEmployerPhoneExt.Location = new System.Drawing.Point(225, 82);
			this.txtEmployerPhoneExt.Name = "txtEmployerPhoneExt";
			this.txtEmployerPhoneExt.Properties.ReadOnly = true;
			this.txtEmployerPhoneExt.Size = new System.Drawing.Size(30, 20);
			this.txtEmployerPhoneExt.TabIndex = 6;
			this.txtEmployerPhoneExt.TabStop = false;
			// 
			// txtEmployerPhone
			// 
			this.txtEmployerPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEmployers, "EmployerPhone", true));
			this.txtEmployerPhone.DefaultAreaCode = "";
			this.txtEmployerPhone.EditValue = "";
			this.epWiz.SetErrorBackColor(this.txtEmployerPhone, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtEmployerPhone, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtEmployerPhone.Location = new System.Drawing.Point(93, 82);
			this.txtEmployerPhone.Name = "txtEmployerPhone";
			this.txtEmployerPhone.Properties.Mask.EditMask = "\\((\\d{3})\\)\\d{3}-\\d{4}";
			this.txtEmployerPhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtEmployerPhone.Properties.Mask.SaveLiteral = false;
			this.txtEmployerPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtEmployerPhone.Properties.NullValuePrompt = "(___)___-____";
			this.txtEmployerPhone.Properties.ReadOnly = true;
			this.txtEmployerPhone.Size = new System.Drawing.Size(100, 20);
			this.txtEmployerPhone.TabIndex = 5;
			this.txtEmployerPhone.TabStop = false;
			// 
			// txtEmployerZip
			// 
			this.txtEmployerZip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEmployers, "EmployerZIP", true));
			this.txtEmployerZip.EditValue = "";
			this.epWiz.SetErrorBackColor(this.txtEmployerZip, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtEmployerZip, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtEmployerZip.Location = new System.Drawing.Point(163, 57);
			this.txtEmployerZip.Name = "txtEmployerZip";
			this.txtEmployerZip.Properties.Mask.EditMask = "\\d{5}(-\\d{4}?)?";
			this.txtEmployerZip.Properties.Mask.IgnoreMaskBlank = false;
			this.txtEmployerZip.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtEmployerZip.Properties.Mask.SaveLiteral = false;
			this.txtEmployerZip.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtEmployerZip.Properties.NullValuePrompt = "_____-____";
			this.txtEmployerZip.Properties.NullValuePromptShowForEmptyValue = true;
			this.txtEmployerZip.Properties.ReadOnly = true;
			this.txtEmployerZip.Size = new System.Drawing.Size(92, 20);
			this.txtEmployerZip.TabIndex = 4;
			this.txtEmployerZip.TabStop = false;
			// 
			// txtEmployerState
			// 
			this.txtEmployerState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEmployers, "EmployerState", true));
			this.epWiz.SetErrorBackColor(this.txtEmployerState, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtEmployerState, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtEmployerState.Location = new System.Drawing.Point(127, 57);
			this.txtEmployerState.Name = "txtEmployerState";
			this.txtEmployerState.Properties.ReadOnly = true;
			this.txtEmployerState.Size = new System.Drawing.Size(30, 20);
			this.txtEmployerState.TabIndex = 3;
			this.txtEmployerState.TabStop = false;
			// 
			// txtEmployerCity
			// 
			this.txtEmployerCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEmployers, "EmployerCity", true));
			this.epWiz.SetErrorBackColor(this.txtEmployerCity, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtEmployerCity, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtEmployerCity.Location = new System.Drawing.Point(5, 57);
			this.txtEmployerCity.Name = "txtEmployerCity";
			this.txtEmployerCity.Properties.ReadOnly = true;
			this.txtEmployerCity.Size = new System.Drawing.Size(116, 20);
			this.txtEmployerCity.TabIndex = 2;
			this.txtEmployerCity.TabStop = false;
			// 
			// txtEmployerAddress2
			// 
			this.txtEmployerAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEmployers, "EmployerAddress2", true));
			this.epWiz.SetErrorBackColor(this.txtEmployerAddress2, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtEmployerAddress2, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtEmployerAddress2.Location = new System.Drawing.Point(5, 31);
			this.txtEmployerAddress2.Name = "txtEmployerAddress2";
			this.txtEmployerAddress2.Properties.ReadOnly = true;
			this.txtEmployerAddress2.Size = new System.Drawing.Size(250, 20);
			this.txtEmployerAddress2.TabIndex = 1;
			this.txtEmployerAddress2.TabStop = false;
			// 
			// txtEmployerAddress1
			// 
			this.txtEmployerAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEmployers, "EmployerAddress1", true));
			this.epWiz.SetErrorBackColor(this.txtEmployerAddress1, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtEmployerAddress1, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtEmployerAddress1.Location = new System.Drawing.Point(5, 5);
			this.txtEmployerAddress1.Name = "txtEmployerAddress1";
			this.txtEmployerAddress1.Properties.ReadOnly = true;
			this.txtEmployerAddress1.Size = new System.Drawing.Size(250, 20);
			this.txtEmployerAddress1.TabIndex = 0;
			this.txtEmployerAddress1.TabStop = false;
			// 
			// cboEmployer
			// 
			this.cboEmployer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsWiz, "EmployerID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.epPolicy.SetErrorBackColor(this.cboEmployer, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epWiz.SetErrorBackColor(this.cboEmployer, System.Drawing.Color.FromArgb(255, 51, 51));
			this.cboEmployer.Location = new System.Drawing.Point(5, 24);
			this.cboEmployer.Name = "cboEmployer";
			this.cboEmployer.Properties.ActionButtonIndex = 1;
			this.cboEmployer.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.cboEmployer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboEmployer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployerName", "Employer Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployerAddress1", "Employer Address1", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployerAddress2", "Employer Address2", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployerCity", "Employer City", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployerState", "Employer State", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.cboEmployer.Properties.DataSource = this.bsEmployers;
			this.cboEmployer.Properties.DisplayMember = "EmployerName";
			this.cboEmployer.Properties.NullText = "Choose an Employer...";
			this.cboEmployer.Properties.ShowFooter = false;
			this.cboEmployer.Properties.ValueMember = "EmployerID";
			this.cboEmployer.Size = new System.Drawing.Size(267, 20);
			this.cboEmployer.TabIndex = 0;
			this.cboEmployer.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEdit_Properties_ButtonPressed);
			this.cboEmployer.EditValueChanged += new System.EventHandler(this.LookUpEdit_EditValueChanged);
			// 
			// groupControl2
			// 
			this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl2.Controls.Add(this.btnNewCarrier);
			this.groupControl2.Controls.Add(this.groupControl7);
			this.groupControl2.Controls.Add(this.grpCarrierAccepts);
			this.groupControl2.Controls.Add(this.lblStep1CarrierName);
			this.groupControl2.Controls.Add(this.lblCarrierPerVisitOnly);
			this.groupControl2.Controls.Add(this.cboCarrier);
			this.groupControl2.Controls.Add(this.lblCarrierMedicare);
			this.epWiz.SetErrorBackColor(this.groupControl2, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.groupControl2, System.Drawing.Color.FromArgb(255, 51, 51));
			this.groupControl2.Location = new System.Drawing.Point(11, 67);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(626, 140);
			this.groupControl2.TabIndex = 0;
			this.groupControl2.Text = "Carrier";
			// 
			// btnNewCarrier
			// 
			this.epWiz.SetErrorBackColor(this.btnNewCarrier, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.btnNewCarrier, System.Drawing.Color.FromArgb(255, 51, 51));
			this.btnNewCarrier.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNewCarrier.ImageOptions.Image")));
			this.btnNewCarrier.Location = new System.Drawing.Point(278, 24);
			this.btnNewCarrier.Name = "btnNewCarrier";
			this.btnNewCarrier.Size = new System.Drawing.Size(75, 23);
			this.btnNewCarrier.TabIndex = 1;
			this.btnNewCarrier.Text = "New";
			this.btnNewCarrier.Click += new System.EventHandler(this.btnNewCarrier_Click);
			// 
			// groupControl7
			// 
			this.groupControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl7.Controls.Add(this.labelControl5);
			this.groupControl7.Controls.Add(this.labelControl4);
			this.groupControl7.Controls.Add(this.txtCarrierPhoneExt);
			this.groupControl7.Controls.Add(this.txtCarrierPhone);
			this.groupControl7.Controls.Add(this.txtCarrierZip);
			this.groupControl7.Controls.Add(this.txtCarrierState);
			this.groupControl7.Controls.Add(this.txtCarrierCity);
			this.groupControl7.Controls.Add(this.txtCarrierAddress2);
			this.groupControl7.Controls.Add(this.txtCarrierAddress1);
			this.epWiz.SetErrorBackColor(this.groupControl7, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.groupControl7, System.Drawing.Color.FromArgb(255, 51, 51));
			this.groupControl7.Location = new System.Drawing.Point(362, 23);
			this.groupControl7.Name = "groupControl7";
			this.groupControl7.ShowCaption = false;
			this.groupControl7.Size = new System.Drawing.Size(259, 108);
			this.groupControl7.TabIndex = 12;
			// 
			// labelControl5
			// 
			this.epWiz.SetErrorBackColor(this.labelControl5, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.labelControl5, System.Drawing.Color.FromArgb(255, 51, 51));
			this.labelControl5.Location = new System.Drawing.Point(57, 85);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(30, 13);
			this.labelControl5.TabIndex = 8;
			this.labelControl5.Text = "Phone";
			// 
			// labelControl4
			// 
			this.epWiz.SetErrorBackColor(this.labelControl4, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.labelControl4, System.Drawing.Color.FromArgb(255, 51, 51));
			this.labelControl4.Location = new System.Drawing.Point(199, 85);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(20, 13);
			this.labelControl4.TabIndex = 7;
			this.labelControl4.Text = "Ext.";
			// 
			// txtCarrierPhoneExt
			// 
			this.txtCarrierPhoneExt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarriers, "CarrierPhoneExt", true));
			this.epWiz.SetErrorBackColor(this.txtCarrierPhoneExt, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtCarrierPhoneExt, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtCarrierPhoneExt.Location = new System.Drawing.Point(225, 82);
			this.txtCarrierPhoneExt.Name = "txtCarrierPhoneExt";
			this.txtCarrierPhoneExt.Properties.ReadOnly = true;
			this.txtCarrierPhoneExt.Size = new System.Drawing.Size(30, 20);
			this.txtCarrierPhoneExt.TabIndex = 6;
			this.txtCarrierPhoneExt.TabStop = false;
			// 
			// txtCarrierPhone
			// 
			this.txtCarrierPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarriers, "CarrierPhone", true));
			this.txtCarrierPhone.DefaultAreaCode = "";
			this.txtCarrierPhone.EditValue = "";
			this.epWiz.SetErrorBackColor(this.txtCarrierPhone, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtCarrierPhone, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtCarrierPhone.Location = new System.Drawing.Point(93, 82);
			this.txtCarrierPhone.Name = "txtCarrierPhone";
			this.txtCarrierPhone.Properties.Mask.EditMask = "\\((\\d{3})\\)\\d{3}-\\d{4}";
			this.txtCarrierPhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtCarrierPhone.Properties.Mask.SaveLiteral = false;
			this.txtCarrierPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtCarrierPhone.Properties.NullValuePrompt = "(___)___-____";
			this.txtCarrierPhone.Properties.ReadOnly = true;
			this.txtCarrierPhone.Size = new System.Drawing.Size(100, 20);
			this.txtCarrierPhone.TabIndex = 5;
			this.txtCarrierPhone.TabStop = false;
			// 
			// txtCarrierZip
			// 
			this.txtCarrierZip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarriers, "CarrierZIP", true));
			this.txtCarrierZip.EditValue = "";
			this.epWiz.SetErrorBackColor(this.txtCarrierZip, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtCarrierZip, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtCarrierZip.Location = new System.Drawing.Point(163, 57);
			this.txtCarrierZip.Name = "txtCarrierZip";
			this.txtCarrierZip.Properties.Mask.EditMask = "\\d{5}(-\\d{4}?)?";
			this.txtCarrierZip.Properties.Mask.IgnoreMaskBlank = false;
			this.txtCarrierZip.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtCarrierZip.Properties.Mask.SaveLiteral = false;
			this.txtCarrierZip.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtCarrierZip.Properties.NullValuePrompt = "_____-____";
			this.txtCarrierZip.Properties.NullValuePromptShowForEmptyValue = true;
			this.txtCarrierZip.Properties.ReadOnly = true;
			this.txtCarrierZip.Size = new System.Drawing.Size(92, 20);
			this.txtCarrierZip.TabIndex = 4;
			this.txtCarrierZip.TabStop = false;
			// 
			// txtCarrierState
			// 
			this.txtCarrierState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarriers, "CarrierState", true));
			this.epWiz.SetErrorBackColor(this.txtCarrierState, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtCarrierState, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtCarrierState.Location = new System.Drawing.Point(127, 57);
			this.txtCarrierState.Name = "txtCarrierState";
			this.txtCarrierState.Properties.ReadOnly = true;
			this.txtCarrierState.Size = new System.Drawing.Size(30, 20);
			this.txtCarrierState.TabIndex = 3;
			this.txtCarrierState.TabStop = false;
			// 
			// txtCarrierCity
			// 
			this.txtCarrierCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarriers, "CarrierCity", true));
			this.epWiz.SetErrorBackColor(this.txtCarrierCity, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtCarrierCity, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtCarrierCity.Location = new System.Drawing.Point(5, 57);
			this.txtCarrierCity.Name = "txtCarrierCity";
			this.txtCarrierCity.Properties.ReadOnly = true;
			this.txtCarrierCity.Size = new System.Drawing.Size(116, 20);
			this.txtCarrierCity.TabIndex = 2;
			this.txtCarrierCity.TabStop = false;
			// 
			// txtCarrierAddress2
			// 
			this.txtCarrierAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarriers, "CarrierAddress2", true));
			this.epWiz.SetErrorBackColor(this.txtCarrierAddress2, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtCarrierAddress2, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtCarrierAddress2.Location = new System.Drawing.Point(5, 31);
			this.txtCarrierAddress2.Name = "txtCarrierAddress2";
			this.txtCarrierAddress2.Properties.ReadOnly = true;
			this.txtCarrierAddress2.Size = new System.Drawing.Size(250, 20);
			this.txtCarrierAddress2.TabIndex = 1;
			this.txtCarrierAddress2.TabStop = false;
			// 
			// txtCarrierAddress1
			// 
			this.txtCarrierAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarriers, "CarrierAddress1", true));
			this.epWiz.SetErrorBackColor(this.txtCarrierAddress1, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.txtCarrierAddress1, System.Drawing.Color.FromArgb(255, 51, 51));
			this.txtCarrierAddress1.Location = new System.Drawing.Point(5, 5);
			this.txtCarrierAddress1.Name = "txtCarrierAddress1";
			this.txtCarrierAddress1.Properties.ReadOnly = true;
			this.txtCarrierAddress1.Size = new System.Drawing.Size(250, 20);
			this.txtCarrierAddress1.TabIndex = 0;
			this.txtCarrierAddress1.TabStop = false;
			// 
			// grpCarrierAccepts
			// 
			this.grpCarrierAccepts.Controls.Add(this.rdgCarrierAccepts);
			this.epWiz.SetErrorBackColor(this.grpCarrierAccepts, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.grpCarrierAccepts, System.Drawing.Color.FromArgb(255, 51, 51));
			this.grpCarrierAccepts.Location = new System.Drawing.Point(5, 88);
			this.grpCarrierAccepts.Name = "grpCarrierAccepts";
			this.grpCarrierAccepts.Size = new System.Drawing.Size(144, 46);
			this.grpCarrierAccepts.TabIndex = 11;
			this.grpCarrierAccepts.Text = "This carrier accepts:";
			this.grpCarrierAccepts.Visible = false;
			// 
			// rdgCarrierAccepts
			// 
			this.rdgCarrierAccepts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.epWiz.SetErrorBackColor(this.rdgCarrierAccepts, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.rdgCarrierAccepts, System.Drawing.Color.FromArgb(255, 51, 51));
			this.rdgCarrierAccepts.Location = new System.Drawing.Point(2, 20);
			this.rdgCarrierAccepts.Name = "rdgCarrierAccepts";
			this.rdgCarrierAccepts.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem("SSN", "SSN"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem("UniqueID", "Unique ID")});
			this.rdgCarrierAccepts.Size = new System.Drawing.Size(140, 24);
			this.rdgCarrierAccepts.TabIndex = 0;
			// 
			// lblStep1CarrierName
			// 
			this.lblStep1CarrierName.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.lblStep1CarrierName.Appearance.Options.UseForeColor = true;
			this.epWiz.SetErrorBackColor(this.lblStep1CarrierName, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.lblStep1CarrierName, System.Drawing.Color.FromArgb(255, 51, 51));
			this.lblStep1CarrierName.Location = new System.Drawing.Point(151, 4);
			this.lblStep1CarrierName.Name = "lblStep1CarrierName";
			this.lblStep1CarrierName.Size = new System.Drawing.Size(0, 13);
			this.lblStep1CarrierName.TabIndex = 0;
			// 
			// lblCarrierPerVisitOnly
			// 
			this.epWiz.SetErrorBackColor(this.lblCarrierPerVisitOnly, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.lblCarrierPerVisitOnly, System.Drawing.Color.FromArgb(255, 51, 51));
			this.lblCarrierPerVisitOnly.Location = new System.Drawing.Point(5, 68);
			this.lblCarrierPerVisitOnly.Name = "lblCarrierPerVisitOnly";
			this.lblCarrierPerVisitOnly.Size = new System.Drawing.Size(311, 13);
			this.lblCarrierPerVisitOnly.TabIndex = 9;
			this.lblCarrierPerVisitOnly.Text = "This carrier only accepts claims on a per visit basis (not monthly).";
			this.lblCarrierPerVisitOnly.Visible = false;
			// 
			// cboCarrier
			// 
			this.cboCarrier.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsWiz, "CarrierID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.epPolicy.SetErrorBackColor(this.cboCarrier, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epWiz.SetErrorBackColor(this.cboCarrier, System.Drawing.Color.FromArgb(255, 51, 51));
			this.cboCarrier.Location = new System.Drawing.Point(5, 24);
			this.cboCarrier.Name = "cboCarrier";
			this.cboCarrier.Properties.ActionButtonIndex = 1;
			this.cboCarrier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.cboCarrier.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.cboCarrier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboCarrier.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierName", "Carrier Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierAddress1", "Carrier Address1", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierAddress2", "Carrier Address2", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierCity", "Carrier City", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierState", "Carrier State", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.cboCarrier.Properties.DataSource = this.bsCarriers;
			this.cboCarrier.Properties.DisplayMember = "CarrierName";
			this.cboCarrier.Properties.NullText = "Choose a Carrier...";
			this.cboCarrier.Properties.ShowFooter = false;
			this.cboCarrier.Properties.ValueMember = "CarrierID";
			this.cboCarrier.Size = new System.Drawing.Size(267, 20);
			this.cboCarrier.TabIndex = 0;
			this.cboCarrier.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEdit_Properties_ButtonPressed);
			this.cboCarrier.EditValueChanged += new System.EventHandler(this.LookUpEdit_EditValueChanged);
			// 
			// lblCarrierMedicare
			// 
			this.lblCarrierMedicare.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bsCarriers, "MedicaidCarrier", true));
			this.epWiz.SetErrorBackColor(this.lblCarrierMedicare, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.lblCarrierMedicare, System.Drawing.Color.FromArgb(255, 51, 51));
			this.lblCarrierMedicare.Location = new System.Drawing.Point(5, 49);
			this.lblCarrierMedicare.Name = "lblCarrierMedicare";
			this.lblCarrierMedicare.Size = new System.Drawing.Size(154, 13);
			this.lblCarrierMedicare.TabIndex = 8;
			this.lblCarrierMedicare.Text = "This carrier is a medicaid carrier.";
			// 
			// labelControl2
			// 
			this.epWiz.SetErrorBackColor(this.labelControl2, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.labelControl2, System.Drawing.Color.FromArgb(255, 51, 51));
			this.labelControl2.Location = new System.Drawing.Point(11, 36);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(330, 26);
			this.labelControl2.TabIndex = 1;
			this.labelControl2.Text = "Please select all known information.  The accuracy of this information \r\nis important for handling claims and for determining coverage.";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.labelControl1.Appearance.Options.UseFont = true;
			this.epWiz.SetErrorBackColor(this.labelControl1, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.labelControl1, System.Drawing.Color.FromArgb(255, 51, 51));
			this.labelControl1.Location = new System.Drawing.Point(11, 11);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(370, 19);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Step 1 - Carrier, Employer and Group Number";
			// 
			// xtcNewPolicyWizard
			// 
			this.xtcNewPolicyWizard.Dock = System.Windows.Forms.DockStyle.Top;
			this.epWiz.SetErrorBackColor(this.xtcNewPolicyWizard, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.xtcNewPolicyWizard, System.Drawing.Color.FromArgb(255, 51, 51));
			this.xtcNewPolicyWizard.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
			this.xtcNewPolicyWizard.Location = new System.Drawing.Point(2, 39);
			this.xtcNewPolicyWizard.Name = "xtcNewPolicyWizard";
			this.xtcNewPolicyWizard.SelectedTabPage = this.tabStep1;
			this.xtcNewPolicyWizard.Size = new System.Drawing.Size(678, 513);
			this.xtcNewPolicyWizard.TabIndex = 0;
			this.xtcNewPolicyWizard.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.tabStep1,
				this.tabStep2});
			// 
			// grpNewPolicyWizard
			// 
			this.grpNewPolicyWizard.CaptionImageOptions.Image = global::DPMS.UI.Properties.Resources.IC_Health_care_shield_icon_32x32;
			this.grpNewPolicyWizard.Controls.Add(this.btnCancel);
			this.grpNewPolicyWizard.Controls.Add(this.btnNext);
			this.grpNewPolicyWizard.Controls.Add(this.btnBack);
			this.grpNewPolicyWizard.Controls.Add(this.xtcNewPolicyWizard);
			this.grpNewPolicyWizard.Dock = System.Windows.Forms.DockStyle.Fill;
			this.epWiz.SetErrorBackColor(this.grpNewPolicyWizard, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this.grpNewPolicyWizard, System.Drawing.Color.FromArgb(255, 51, 51));
			this.grpNewPolicyWizard.Location = new System.Drawing.Point(0, 0);
			this.grpNewPolicyWizard.Name = "grpNewPolicyWizard";
			this.grpNewPolicyWizard.Size = new System.Drawing.Size(682, 593);
			this.grpNewPolicyWizard.TabIndex = 15;
			this.grpNewPolicyWizard.Text = "New Policy Wizard";
			// 
			// epWiz
			// 
			this.epWiz.ContainerControl = this;
			this.epWiz.DataSource = this.bsWiz;
			this.epWiz.DefaultErrorColor = System.Drawing.Color.FromArgb(255, 51, 51);
			this.epWiz.DefaultWarningColor = System.Drawing.Color.FromArgb(255, 255, 153);
			this.epWiz.ShowErrorsImmediately = false;
			// 
			// frmInsNewPolicyWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(682, 593);
			this.ControlBox = false;
			this.Controls.Add(this.grpNewPolicyWizard);
			this.epWiz.SetErrorBackColor(this, System.Drawing.Color.FromArgb(255, 51, 51));
			this.epPolicy.SetErrorBackColor(this, System.Drawing.Color.FromArgb(255, 51, 51));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmInsNewPolicyWizard";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New Policy Wizard";
			this.Load += new System.EventHandler(this.frmInsNewPolicyWizard_Load);
			this.Shown += new System.EventHandler(this.frmInsNewPolicyWizard_Shown);
			((System.ComponentModel.ISupportInitialize)(this.bsWiz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsGroups)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsEmployers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCarriers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsPolicy)).EndInit();
			this.tabStep2.ResumeLayout(false);
			this.tabStep2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ceState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceCity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceAddress2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceAddress1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployeeLastName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployeeMiddleInit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployeeFirstName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAcceptAssignment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPolicySubscriberStatus)).EndInit();
			this.grpPolicySubscriberStatus.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rdgSubscriberStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPolicytype)).EndInit();
			this.grpPolicytype.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rdgPolicyType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPolicyRelationship)).EndInit();
			this.grpPolicyRelationship.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rdgRelationship.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPolicyMaritalStatus)).EndInit();
			this.grpPolicyMaritalStatus.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rdgMaritalStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPolicyGender)).EndInit();
			this.grpPolicyGender.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rdgGender.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPolicyBirthDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPolicyPhoneExt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPolicyID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPolicyPhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPolicyZip.Properties)).EndInit();
			this.tabStep1.ResumeLayout(false);
			this.tabStep1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
			this.groupControl5.ResumeLayout(false);
			this.groupControl5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpStep1FromOS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			this.groupControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
			this.groupControl8.ResumeLayout(false);
			this.groupControl8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployerPhoneExt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployerPhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployerZip.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployerState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployerCity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployerAddress2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployerAddress1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboEmployer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
			this.groupControl7.ResumeLayout(false);
			this.groupControl7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCarrierPhoneExt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCarrierPhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCarrierZip.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCarrierState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCarrierCity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCarrierAddress2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCarrierAddress1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpCarrierAccepts)).EndInit();
			this.grpCarrierAccepts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rdgCarrierAccepts.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCarrier.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtcNewPolicyWizard)).EndInit();
			this.xtcNewPolicyWizard.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpNewPolicyWizard)).EndInit();
			this.grpNewPolicyWizard.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.SimpleButton btnBack;
		private DevExpress.XtraEditors.SimpleButton btnNext;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		/// <summary>
		/// Chained off bsWiz through DataMember Carriers. Its current row drives the read-only
		/// carrier boxes and lblCarrierMedicare's Visible through MedicaidCarrier.
		/// </summary>
		private System.Windows.Forms.BindingSource bsCarriers;
		/// <summary>
		/// Chained off bsWiz through DataMember Employers. Its current row drives the read-only
		/// employer boxes.
		/// </summary>
		private System.Windows.Forms.BindingSource bsEmployers;
		/// <summary>
		/// Chained off bsWiz through DataMember Groups. It is the only list source with no suspend
		/// or clear handling here.
		/// </summary>
		private System.Windows.Forms.BindingSource bsGroups;
		/// <summary>
		/// Source for every step 2 editor. Finish calls EndEdit on it before saving.
		/// </summary>
		private System.Windows.Forms.BindingSource bsPolicy;
		/// <summary>
		/// Validates bsPolicy and paints errors only when ShowSuppressedValidationErrors is called.
		/// </summary>
		private DPMS.UI.UserControls.BackgroundColorErrorProvider epPolicy;
		/// <summary>
		/// Validates bsWiz and paints errors only when ShowSuppressedValidationErrors is called.
		/// </summary>
		private DPMS.UI.UserControls.BackgroundColorErrorProvider epWiz;
		/// <summary>
		/// Root source for the step 1 combos and for btnNewGroup's Enabled binding to
		/// CanCreatenewGroup.
		/// </summary>
		private System.Windows.Forms.BindingSource bsWiz;
		private DevExpress.XtraTab.XtraTabControl xtcNewPolicyWizard;
		private DevExpress.XtraTab.XtraTabPage tabStep1;
		private DevExpress.XtraEditors.GroupControl groupControl5;
		/// <summary>
		/// Enabled only while the controller's CanCreatenewGroup is true, which guards the Value
		/// reads in GetNewGroup.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnNewGroup;
		private DevExpress.XtraEditors.LabelControl lblGroupNoContinuations;
		private DevExpress.XtraEditors.LookUpEdit cboGroup;
		private DevExpress.XtraEditors.LabelControl lblGroupAutoEstimates;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraEditors.SimpleButton btnNewEmployer;
		private DevExpress.XtraEditors.GroupControl groupControl8;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.TextEdit txtEmployerPhoneExt;
		private DPMS.Controls.TextEdits.PhoneNumberEdit txtEmployerPhone;
		private DPMS.Controls.TextEdits.ZipCodeEdit txtEmployerZip;
		private DevExpress.XtraEditors.TextEdit txtEmployerState;
		private DevExpress.XtraEditors.TextEdit txtEmployerCity;
		private DevExpress.XtraEditors.TextEdit txtEmployerAddress2;
		private DevExpress.XtraEditors.TextEdit txtEmployerAddress1;
		private DevExpress.XtraEditors.LookUpEdit cboEmployer;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.SimpleButton btnNewCarrier;
		private DevExpress.XtraEditors.GroupControl groupControl7;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit txtCarrierPhoneExt;
		private DPMS.Controls.TextEdits.PhoneNumberEdit txtCarrierPhone;
		private DPMS.Controls.TextEdits.ZipCodeEdit txtCarrierZip;
		private DevExpress.XtraEditors.TextEdit txtCarrierState;
		private DevExpress.XtraEditors.TextEdit txtCarrierCity;
		private DevExpress.XtraEditors.TextEdit txtCarrierAddress2;
		private DevExpress.XtraEditors.TextEdit txtCarrierAddress1;
		private DevExpress.XtraEditors.GroupControl grpCarrierAccepts;
		private DevExpress.XtraEditors.RadioGroup rdgCarrierAccepts;
		private DevExpress.XtraEditors.LabelControl lblCarrierPerVisitOnly;
		/// <summary>
		/// Allows a null value, which the Delete button and a cancelled GetNewCarrier both assign.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit cboCarrier;
		private DevExpress.XtraEditors.LabelControl lblCarrierMedicare;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraTab.XtraTabPage tabStep2;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.CheckEdit chkAcceptAssignment;
		private DevExpress.XtraEditors.GroupControl grpPolicySubscriberStatus;
		private DevExpress.XtraEditors.RadioGroup rdgSubscriberStatus;
		private DevExpress.XtraEditors.GroupControl grpPolicytype;
		/// <summary>
		/// Disabled in the designer, so the user cannot change the Dental default.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup rdgPolicyType;
		private DevExpress.XtraEditors.SimpleButton btnSameAsBillingParty;
		private DevExpress.XtraEditors.GroupControl grpPolicyRelationship;
		private DevExpress.XtraEditors.RadioGroup rdgRelationship;
		private DevExpress.XtraEditors.SimpleButton btnSameAsPatient;
		private DevExpress.XtraEditors.GroupControl grpPolicyMaritalStatus;
		private DevExpress.XtraEditors.RadioGroup rdgMaritalStatus;
		private DevExpress.XtraEditors.GroupControl grpPolicyGender;
		private DevExpress.XtraEditors.RadioGroup rdgGender;
		private DPMS.Controls.TextEdits.DPMSDateEdit txtPolicyBirthDate;
		private DevExpress.XtraEditors.LabelControl label12;
		private DevExpress.XtraEditors.LabelControl label11;
		private DevExpress.XtraEditors.LabelControl label10;
		private DevExpress.XtraEditors.TextEdit txtPolicyPhoneExt;
		/// <summary>
		/// Its mask, MaxLength and label are replaced on each entry to step 2, depending on
		/// CarrierRequiresSSN.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtPolicyID;
		private DevExpress.XtraEditors.LabelControl label8;
		private DPMS.Controls.TextEdits.PhoneNumberEdit txtPolicyPhone;
		private DevExpress.XtraEditors.LabelControl label7;
		private DPMS.Controls.TextEdits.ZipCodeEdit txtPolicyZip;
		private DevExpress.XtraEditors.LabelControl label6;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label5;
		private DevExpress.XtraEditors.LabelControl lblPolicyID;
		private DevExpress.XtraEditors.LabelControl label4;
		private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.LabelControl label9;
		private DPMS.Controls.TextEdits.CapitalizedEdit txtEmployeeFirstName;
		private DPMS.Controls.TextEdits.CapitalizedEdit txtEmployeeMiddleInit;
		private DPMS.Controls.TextEdits.CapitalizedEdit txtEmployeeLastName;
		private DPMS.Controls.TextEdits.CapitalizedEdit ceCity;
		private DPMS.Controls.TextEdits.CapitalizedEdit ceAddress2;
		private DPMS.Controls.TextEdits.CapitalizedEdit ceAddress1;
		private DPMS.Controls.TextEdits.CapitalizedEdit ceState;
		/// <summary>
		/// Hidden in InitializeComponent and never shown by any other code in this class.
		/// </summary>
		private DevExpress.XtraEditors.GroupControl grpStep1FromOS;
		private DevExpress.XtraEditors.LabelControl lblStep1GroupName;
		private DevExpress.XtraEditors.LabelControl lblStep1EmployerName;
		private DevExpress.XtraEditors.LabelControl lblStep1CarrierName;
		private DevExpress.XtraEditors.GroupControl grpNewPolicyWizard;
		#endregion
	}
}
