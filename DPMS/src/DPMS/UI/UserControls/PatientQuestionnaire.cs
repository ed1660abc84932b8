/*
 * Hosts one control per patient question in a scrolling flow panel and writes their answers back
 * as custom data values for the patient. SetPatsNumber must run first: it sets the patient and
 * loads the question list that IsValid, Save and LinkErrorProvider use without null checks. Save
 * checks validity and then inserts or updates one stored value per question. The first time an
 * answer is stored, some data types have side effects: a clinical alert, referral fields on the
 * patient record, or saved insurance policies that are linked to the patient and may be copied to
 * family members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Csla;
using Csla.Core;
using DPMS.Business.Clinical;
using DPMS.Business.Insurance;
using DPMS.Business.Insurance.Controllers;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using NLog;
using DevExpress.XtraGrid.Columns;
using DPMS.Business;

namespace DPMS.UI.UserControls
{
    /// <summary>
    /// A Control that encompasses all initial questions shown in PreRegister
    /// </summary>
    public partial class PatientQuestionnaire : UserControl
    {
        /// <summary>
        /// Stays null until Save saves a selected policy. Later Save calls keep adding to the same
        /// list and never clear it.
        /// </summary>
        private List<TInsurancePol> _InsPolicies;
        private TPat _Patient = null;
        /// <summary>
        /// Null until SetPatsNumber loads it.
        /// </summary>
        private MyQuestions _questions;
        /// <summary>
        /// May be set by SetUser or SetPatsNumber. Save falls back to the system user when it is
        /// still null.
        /// </summary>
        private Credential _User = null;
        /// <summary>
        /// Getter for getting the Insurance Policies that were created while using this control
        /// </summary>
        public List<TInsurancePol> InsPolicies { get { return _InsPolicies; } }

        public bool IsValid
        {
            // Validity comes only from the question collection, not from the individual controls.
            get { return _questions.IsValid(); }
        }

        public PatientQuestionnaire()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used in forms where SetPatsNumber may not be valid
        /// </summary>
        /// <param name="User"></param>
        public void SetUser(Credential User)
        {
            // SetPatsNumber ends by overwriting this field with its own User argument, which is
            // null when omitted, so a user set here before SetPatsNumber is lost.
            _User = User;
        }

        public void SetPatsNumber(TPat patient,  Credential User = null, bool forceEditable = false, int? samePatientInfoNumber = null, bool? IsPreRegistering = null)
        {
            // Starts as an empty list, so the lookups below find nothing unless another patient's
            // number is given to copy answers from.
            TCustomDataValueList preValues = TCustomDataValueList.NewList();
            if (samePatientInfoNumber != null)
            {
                preValues = TCustomDataValueList.Get(new TCustomDataValueCriteria() { PatsNumber = (int)samePatientInfoNumber });
            }
            _Patient = patient;
            // Clearing first means repeated calls replace the previous patient's controls instead
            // of adding to them.
            flowPanel.Controls.Clear();
            // A null IsPreRegistering is passed as false.
            _questions = MyQuestions.Get(_Patient.PatsNumber, IsPreRegistering.GetValueOrDefault());

            foreach (var question in _questions)
            {
                // Unanswered questions stay editable and answered ones are locked unless
                // forceEditable is set. For example, answer "" gives editable, while answer "No"
                // with forceEditable false gives read-only.
                if (String.IsNullOrEmpty(question.Answer) || forceEditable)
                {
                    question.CustomControl.SetReadOnly(false);
                }
                else
                {
                    question.CustomControl.SetReadOnly(true);
                }
                // This answer is rewritten from the patient's IsChild flag on every load, whatever
                // was stored and whether or not the control is read-only.
                if (question.QuestionID == 1002)
                {
                    if (_Patient.IsChild)
                    {
                        question.Answer = "Yes";
                    }
                    else
                    {
                        question.Answer = "No";
                    }
                }
                // The control is added to the panel and the patient number is set on the question
                // before SetBind, so the binding sees the current patient.
                this.flowPanel.Controls.Add(question.ControlHandle);
                question.PatsNumber = _Patient.PatsNumber;
                question.CustomControl.SetBind(question);

                // Answers from the other patient are copied only for questions 1017 and 1008. Each
                // is pushed into its control through LoadAnswer and also stored as the question's
                // answer.
                if (samePatientInfoNumber != null)
                {
                    if (question.QuestionID == 1017)//PreviousDentist
                    {
                        TCustomDataValue preValue = preValues.FirstOrDefault(x => x.FieldID == question.QuestionID);
                        if (preValue != null)
                        {
                            (question.ControlHandle as PreviousDentist).LoadAnswer(preValue.Value);
                            question.Answer = preValue.Value;
                        }
                    }
                    else if (question.QuestionID == 1008) //Referal
                    {
                        TCustomDataValue preValue = preValues.FirstOrDefault(x => x.FieldID == question.QuestionID);
                        if (preValue != null)
                        {
                            (question.ControlHandle as Referral).LoadAnswer(preValue.Value);
                            question.Answer = preValue.Value;
                        }
                    }
                }
            }


            // This replaces any user set earlier through SetUser, with null when the argument is
            // omitted.
            _User = User;
        }

        /// <summary>
        /// Method for saving all questions to the patient
        /// </summary>
        /// <returns></returns>
        public bool Save()
        {
            // Saves made without a user are recorded against the system user.
            if (_User == null)
            {
                _User = Credential.SystemUser;
            }

            // When any answer is invalid, nothing is written. Each control is asked to show its
            // error state and false is returned.
            if (!_questions.IsValid())
            {
                LinkErrorProvider();
                return false;
            }

            // Stored values are loaded once and matched to questions by FieldID equal to
            // QuestionID.
            TCustomDataValueList vals = TCustomDataValueList.Get(new TCustomDataValueCriteria() { PatsNumber = _Patient.PatsNumber });
            foreach (var item in _questions)
            {
                TCustomDataValue val = vals.FirstOrDefault(x => x.FieldID == item.QuestionID);
                // With no stored value, a new record is inserted and the data-type side effects
                // below run. They therefore run only the first time an answer is stored, never on
                // later updates.
                if (val == null)
                {
                    TCustomDataValue NewRecord = TCustomDataValue.NewTCustomDataValue();
                    NewRecord.FieldID = item.QuestionID;
                    NewRecord.FeatureID = item.FeatureID;
                    NewRecord.PatsNumber = item.PatsNumber;
                    NewRecord.Value = item.Answer;
                    NewRecord.NewStatusAddedBy = _User.UserID;

                    // An invalid record is only logged, and the save below is still attempted.
                    if (!NewRecord.IsValid)
                    {
                        LogManager.GetCurrentClassLogger()
                            .Debug("Object \"val\" is not valid and is attempting to be saved in DPMS.UI.UserControls.PatientQuestionnaire.");
                    }
                    NewRecord.Save();
                    if (item.DataType == "Text Medical Alerts")
                    {

                        // The answer is split on colons as choice:importance:description. For
                        // example, "Yes:3:Allergy" gives importance 3 and description "Allergy",
                        // and any text after a third colon is not kept.
                        string[] split = item.Answer.Split((":").ToCharArray());
                        // An alert is created only when the first part is exactly "Yes" and there
                        // are at least three parts.
                        if (split[0] == "Yes" && split.Count() >= 3)
                        {
                            TClinicalAlert alert = TClinicalAlert.NewTClinicalAlert();
                            alert.AlertsPatsNumber = item.PatsNumber;
                            alert.AlertsCategory = 1;
                            alert.AlertsDeleted = false;
                            alert.AlertsDateTime = DateTimer.Now;
                            alert.AlertsUserID = _User.UserID;
                            alert.AlertsDesc = split[2];
                            alert.AlertsImportance = int.Parse(split[1]);
                            alert.AlertsPopup = true;
                            alert.AlertsStopPopupForDay = false;
                            alert.AlertActivateDate = DateTimer.Now;

                            if (!alert.IsValid)
                            {
                                LogManager.GetCurrentClassLogger()
                                    .Debug(
                                        "Object \"alert\" is not valid and is attempting to be saved in DPMS.UI.UserControls.PatientQuestionnaire.");
                            }
                            alert.Save();
                        }
                    }
                    else if (item.DataType == "Text Referral")
                    {
                        bool validReferral = true;
                        // Two parts such as "2:ABC" set referral type 2 and reference "ABC". One
                        // non-blank part sets only the type and clears the reference. An empty
                        // answer splits into one blank part, and any other count leaves the
                        // patient unchanged.
                        string[] split = item.Answer.Split((":").ToCharArray());
                        // The patient is reloaded by number, so this save works on a fresh copy
                        // rather than on _Patient.
                        TPat patResult = TPat.GetByPatsNumber(_Patient.PatsNumber);
                        if (split.Count() == 2)//2 only from PreReg
                        {
                            patResult.PatsRefType = int.Parse(split[0].Trim());
                            patResult.PatsRefReference = split[1].Trim();
                            if (!patResult.IsValid)
                            {
                                validReferral = false;
                                LogManager.GetCurrentClassLogger().Debug(
                                    $"Object \"pat\" is not valid and is attempting to be saved in DPMS.UI.UserControls.PatientQuestionnaire.  ansReferralNot2 = {validReferral.ToString()}");
                            }
                            patResult.Save();
                        }
                        else if (split.Count() == 1 && !string.IsNullOrWhiteSpace(split[0].Trim()))//Just from Dental Record
                        {
                            patResult.PatsRefType = int.Parse(split[0].Trim());
                            patResult.PatsRefReference = string.Empty;
                            if (!patResult.IsValid)
                            {
                                LogManager.GetCurrentClassLogger().Debug(
                                    $"Object \"pat\" is not valid and is attempting to be saved in DPMS.UI.UserControls.PatientQuestionnaire.  ansReferralNot2 = {validReferral.ToString()}");
                            }
                            patResult.Save();
                        }
                    }
                    else if (item.DataType == "Yes/No Insurance")
                    {
                        // Only the first saved policy is linked to the patient and triggers a
                        // patient save. Later policies are only saved and recorded in InsPolicies.
                        bool policyAddedToPatient = false;
                        var ctrl = (Insurance)item.CustomControl;
                        if (ctrl.SelectedPolicies != null)
                        {
                            foreach (TInsurancePol policy in ctrl.SelectedPolicies)
                            {
                                // Invalid policies are only logged and are still saved. Null
                                // entries are logged and skipped.
                                if (policy != null && !policy.IsValid)
                                {
                                    LogManager.GetCurrentClassLogger()
                                        .Debug(
                                            "Object \"policy\" is not valid and is attempting to be saved in DPMS.UI.UserControls.PatientQuestionnaire.  Policy.PolicyID = {0}",
                                            policy.PolicyID);
                                }

                                if (policy == null)
                                {
                                    LogManager.GetCurrentClassLogger()
                                        .Debug(
                                            "Object \"policy\" is null and is attempting to be saved in DPMS.UI.UserControls.PatientQuestionnaire.");
                                    continue;
                                }
                                // The instance returned by Save is the one recorded and linked
                                // from here on.
                                TInsurancePol savedPolicy = policy.Save();
                                if (_InsPolicies == null)
                                {
                                    _InsPolicies = new List<TInsurancePol>();
                                }
                                InsPolicies.Add(savedPolicy);
                                if (!policyAddedToPatient)
                                {
                                    InsuranceController.AddPolicyToPatient(_Patient, savedPolicy.PolicyID);
                                    if (_Patient == null)
                                    {
                                        LogManager.GetCurrentClassLogger()
                                            .Debug(
                                                "Object \"_Patient\" is null and is attempting to be saved in DPMS.UI.UserControls.PatientQuestionnaire.");
                                    }
                                    if (_Patient != null && !_Patient.IsValid)
                                    {
                                        LogManager.GetCurrentClassLogger()
                                            .Debug(
                                                "Object \"_Patient\" is not valid and is attempting to be saved in DPMS.UI.UserControls.PatientQuestionnaire.  PatsNumber = {0}",
                                                _Patient.PatsNumber);
                                    }
                                    // _Patient is replaced by the object returned from Save, so
                                    // later code in this method uses the saved copy.
                                    _Patient = _Patient.Save();
                                    policyAddedToPatient = true;
                                }
                            }
                        }

                        // Family copying happens only when the patient has a bill party and the
                        // insurance control holds a NewPolicy.
                        if (_Patient.PatsBillPartyNumber != null && ctrl.NewPolicy != null)
                        {
                            TInsurancePolList patNewPols = TInsurancePolList.GetForFamily(_Patient.PatsBillPartyNumber);
                            var family = TPatList.GetFamily(_Patient.PatsNumber);
                            // The patient is excluded from their own family list. If no one else
                            // remains, nothing is offered.
                            IEnumerable<TPat> families = family.Where(x => x.PatsNumber != _Patient.PatsNumber);
                            if (families.Count() > 0)
                            {
                                var carrier = TInsuranceCarrier.GetByCarrierID((int)ctrl.NewPolicy.PolCarrierID);
                                // Policies from Medicaid carriers are never offered to family
                                // members.
                                if (!carrier.MedicaidCarrier)
                                {
                                    // The chooser's result maps each chosen family member to the
                                    // relationship string that the copied policy will carry.
                                    Dictionary<TPat, string> addPolicies = frmInsFamilyChooser.MembersToAdd(patNewPols, families, ctrl.NewPolicy, true);
                                    AddPolicyToFamilyMembers(addPolicies, ctrl.NewPolicy);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // An existing value is simply overwritten and saved through the list, with
                    // none of the side effects above.
                    val.Value = item.Answer;
                    vals.SaveItem(val);
                }
            }

            // Reached only when validation passed and every question was processed.
            return true;
        }


        /// <summary>
        /// Creates one new active policy per dictionary entry, copying carrier, employer, coverage,
        /// subscriber details and EOB settings from Policy. A null Policy or an empty dictionary
        /// saves nothing.
        /// </summary>
        public void AddPolicyToFamilyMembers(Dictionary<TPat, string> MembersToAdd, TInsurancePol Policy)
        {
            int patsNumber;
            string polRelationship = "";

            if (Policy != null)
            {
                foreach (var pat in MembersToAdd)
                {
                    patsNumber = pat.Key.PatsNumber;
                    polRelationship = pat.Value;
                    TInsurancePol addPolicy = TInsurancePol.NewTInsurancePol();

                    addPolicy.PolPatientID = Convert.ToInt32(patsNumber);
                    addPolicy.PolicyStatus = InsPolStatus.Active;

                    addPolicy.PolCarrierID = Policy.PolCarrierID;
                    addPolicy.PolEmployerID = Policy.PolEmployerID;
                    addPolicy.PolCoverageID = Policy.PolCoverageID;

                    addPolicy.PolLocation = Policy.PolLocation;
                    addPolicy.PolEmployeeFirstName = Policy.PolEmployeeFirstName;
                    addPolicy.PolEmployeeMiddleInit = Policy.PolEmployeeMiddleInit;
                    addPolicy.PolEmployeeLastName = Policy.PolEmployeeLastName;
                    addPolicy.PolEmployeeSSN = Policy.PolEmployeeSSN;
                    addPolicy.PolEmployeeAddress1 = Policy.PolEmployeeAddress1;
                    addPolicy.PolEmployeeAddress2 = Policy.PolEmployeeAddress2;
                    addPolicy.PolEmployeeCity = Policy.PolEmployeeCity;
                    addPolicy.PolEmployeeState = Policy.PolEmployeeState;
                    addPolicy.PolEmployeeZIP = Policy.PolEmployeeZIP;
                    addPolicy.PolEmployeePhone = Policy.PolEmployeePhone;
                    addPolicy.PolEmployeePhoneExt = Policy.PolEmployeePhoneExt;
                    addPolicy.PolEmployeeGender = Policy.PolEmployeeGender;
                    addPolicy.PolEmployeeStatus = Policy.PolEmployeeStatus;
                    // The relationship comes from the dictionary value for this member, not from
                    // the source policy.
                    addPolicy.PolEmployeeRelationship = polRelationship;
                    addPolicy.PolEmployeeMaritalStatus = Policy.PolEmployeeMaritalStatus;
                    addPolicy.PolEOBPercent = Policy.PolEOBPercent;
                    addPolicy.PolEOBLimit = Policy.PolEOBLimit;
                    addPolicy.PolEmployeeBirthDate = Policy.PolEmployeeBirthDate;
                    addPolicy.PolAcceptAssignment = Policy.PolAcceptAssignment;

                    // Each copy is saved on its own, so a failure partway leaves the earlier
                    // copies saved.
                    int policyId = addPolicy.Save().PolicyID;
                }
            }
        }


        /// <summary>
        /// Set all ErrorProviders on the screen if they fail validation
        /// </summary>
        private void LinkErrorProvider()
        {
            // Each question control decides for itself whether to show an error.
            foreach (var cont in _questions)
            {
                cont.CustomControl.SetErrorProvider();
            }
        }
    }
}
