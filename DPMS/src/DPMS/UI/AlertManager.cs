/*
 * Keeps one patient's clinical alert list and a BindingList view of it that is rebuilt whenever a
 * category flag, the suppress flag or the source collection changes. The static IsContext helpers
 * turn a bit-flag context into category flags, and IsContextMedical also sets popup flags on
 * frmMain.DefInstance as a side effect. Instances come from the two GetAlertManager factories, and
 * the private constructor stores the patient number and hooks the list's CollectionChanged event.
 * Separately, per-category notify level, blink count, sound switch and wave file sit in ten-slot
 * arrays, and ToggleAlertButtons uses the blink counts to flash buttons until each reaches its
 * limit.
 */
using DPMS.Business.Clinical;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Linq;

namespace DPMS.UI
{
    /// <summary>
    /// wrapper class to handle Alert sound procedures.
    /// </summary>
    public class AlertManager
    {
        // single selections for the alerting schema
        public const int ALERTCONTEXT_MEDICAL_0 = 0;
        /// <summary>
        /// The remaining constants are single bits from 2 to 256, so contexts combine with | and
        /// are tested with &amp;; MEDICAL_0 is 0 and adds no bit to any combination.
        /// </summary>
        public const int ALERTCONTEXT_CLINICAL = 2;
        public const int ALERTCONTEXT_FINANCIAL = 4;
        public const int ALERTCONTEXT_INSURANCE = 8;
        public const int ALERTCONTEXT_PERSONAL = 16;
        public const int ALERTCONTEXT_PATIENTDATABASE = 32;
        public const int ALERTCONTEXT_QUEUING = 64;
        public const int ALERTCONTEXT_LETTER = 128;
        public const int ALERTCONTEXT_CHARTING = 256;//all selections
        /// <summary>
        /// _ObeySuppress and the five _Show fields all start false, so until a setter or SetFilter
        /// turns a category on, RefreshFilteredList matches no alert and FilteredAlerts stays
        /// empty.
        /// </summary>
        private bool _ObeySuppress;
        private bool _ShowMedical;
        private bool _ShowClinical;
        private bool _ShowInsurance;
        private bool _ShowPersonal;
        private bool _ShowFinancial;
        /// <summary>
        /// Setting filters
        /// </summary>
        public bool ShowMedical
        {
            get { return _ShowMedical; }
            // Each filter setter rebuilds the view only when the value really changes, so
            // assigning the current value costs no rebuild and raises no list events.
            set { if (_ShowMedical != value) { _ShowMedical = value; RefreshFilteredList(); } }
        }
        public bool ShowClinical
        {
            get { return _ShowClinical; }
            set { if (_ShowClinical != value) { _ShowClinical = value; RefreshFilteredList(); } }
        }
        /// <summary>
        /// Setting filters
        /// </summary>
        public bool ShowInsurance
        {
            get { return _ShowInsurance; }
            set { if (_ShowInsurance != value) { _ShowInsurance = value; RefreshFilteredList(); } }
        }
        /// <summary>
        /// Setting filters
        /// </summary>
        public bool ShowPersonal
        {
            get { return _ShowPersonal; }
            set { if (_ShowPersonal != value) { _ShowPersonal = value; RefreshFilteredList(); } }
        }
        /// <summary>
        /// Setting filters
        /// </summary>
        public bool ShowFinancial
        {
            get { return _ShowFinancial; }
            set { if (_ShowFinancial != value) { _ShowFinancial = value; RefreshFilteredList(); } }
        }
        /// <summary>
        /// set show only displayed alerts or all
        /// </summary>
        public bool ObeySuppress
        {
            get { return _ObeySuppress; }
            set { if (_ObeySuppress != value) { _ObeySuppress = value; RefreshFilteredList(); } }
        }



        private TClinicalAlertList _Alerts;
        public TClinicalAlertList Alerts
        {
            get { return _Alerts; }
            // Moves the CollectionChanged subscription from the previous list to the new one, so
            // only the current list triggers refreshes; the new value must not be null, because
            // the handler is attached to it unconditionally.
            private set
            {
                if (_Alerts != null) { _Alerts.CollectionChanged -= Alerts_NotifyCollectionChanged; }
                _Alerts = value;
                _Alerts.CollectionChanged += Alerts_NotifyCollectionChanged;
            }
        }




        public BindingList<TClinicalAlert> FilteredAlerts => _FilteredAlerts;

        // Notify Level
        // Blinks
        // EnableSound
        // Wav File
        private readonly BindingList<TClinicalAlert> _FilteredAlerts = new BindingList<TClinicalAlert>();
        private readonly byte[] mAlertsNotifyLevel = new byte[10];
        private readonly byte[] mAlertsBlinks = new byte[10];
        private readonly bool[] mAlertsEnableSound = new bool[10];
        private readonly string[] mAlertsWavFile = new string[10];
        /// <summary>
        /// FilteredAlerts is not built here: all filter flags are still false, and the view fills
        /// only after a filter setter, SetFilter or a change to the list.
        /// </summary>
        private AlertManager(TClinicalAlertList someAlerts, int PatientNumber)
        {
            AlertPatient = PatientNumber;
            Alerts = someAlerts;
        }
        public static AlertManager GetAlertManager(TClinicalAlertList Alerts, int PatientNumber)
        {
            return new AlertManager(Alerts, PatientNumber);
        }
        /// <summary>
        /// Loads the patient's non-deleted alerts through TClinicalAlertList.Get; the other
        /// overload takes whatever list it is given, and any deleted entries in it are dropped
        /// later by RefreshFilteredList.
        /// </summary>
        public static AlertManager GetAlertManager(int AlertPatient)
        {
            var criteria = new TClinicalAlertCriteria
            {
                AlertsPatsNumber = AlertPatient,
                AlertsDeleted = false
            };
            return new AlertManager(TClinicalAlertList.Get(criteria), AlertPatient);
        }
        /// <summary>
        /// Any change the source list reports rebuilds the filtered view with the current flags.
        /// </summary>
        private void Alerts_NotifyCollectionChanged(object sender, EventArgs e)
        {
            this.RefreshFilteredList();

        }
        /// <summary>
        /// Set the filter for alert categories with suppress alerts observed 
        /// </summary>
        /// <param name="AlertContext"> combination of Alert Context constants = example ALERTCONTEXT_MEDICAl & ALERTCONTEXT_INSURANCE</param>
        /// <param name="obeySuppress"></param>
        public void SetFilter(int AlertContext, bool obeySuppress)
        {
            // Splits the bit mask into the five category flags, calling IsContextMedical first so
            // its popup flags on frmMain are set. Example: 10 (CLINICAL | INSURANCE) gives
            // clinical true, financial false because 10 & 4 is 0, personal false, insurance true,
            // and medical true because 10 matches no single constant and falls through to the
            // zero-mask test.
            this.SetFilter(AlertManager.IsContextMedical(AlertContext),
                           AlertManager.IsContextClinical(AlertContext),
                           AlertManager.IsContextFinancial(AlertContext),
                           AlertManager.IsContextPersonal(AlertContext),
                           AlertManager.IsContextInsurance(AlertContext),
                           obeySuppress);
        }
        /// <summary>
        /// Set the filter for alert categories with suppress alerts observed 
        /// </summary>
        /// <param name="ShowMedical"></param>
        /// <param name="ShowClinical"></param>
        /// <param name="ShowFinancial"></param>
        /// <param name="ShowPersonal"></param>
        /// <param name="ShowInsurance"></param>
        /// <param name="obeySuppress"></param>
        public void SetFilter(bool ShowMedical, bool ShowClinical, bool ShowFinancial, bool ShowPersonal, bool ShowInsurance, bool obeySuppress = false)
        {
            // The backing fields are written instead of the properties, so the list is rebuilt
            // once at the end rather than once per changed flag.
            this._ShowClinical = ShowClinical;
            this._ShowFinancial = ShowFinancial;
            this._ShowInsurance = ShowInsurance;
            this._ShowMedical = ShowMedical;
            this._ShowPersonal = ShowPersonal;
            this._ObeySuppress = obeySuppress;
            this.RefreshFilteredList();
        }
        public void RefreshFilteredList()
        {
            // An alert passes when it is not deleted, survives IncludeAlert, and belongs to at
            // least one shown category; the categories are ORed, so one matching flag is enough.
            // ToList materializes the result before the Clear below, so the view is rebuilt from a
            // fixed snapshot.
            var Filtered = (from x in this.Alerts
                            where x.AlertsDeleted == false && IncludeAlert(x, this.ObeySuppress) &&
                                (ShowMedical && x.IsMedical() || ShowClinical && x.IsClinical() || ShowFinancial && x.IsFinancial() || ShowPersonal && x.IsPersonal() || ShowInsurance && x.IsInsurance())
                            select x).ToList();
            // Clearing and re-adding keeps the same BindingList instance, so anything bound to
            // FilteredAlerts sees a reset followed by one add notification per alert.
            this._FilteredAlerts.Clear();
            foreach (var alert in Filtered)
            {
                this._FilteredAlerts.Add(alert);
            }
        }
        private bool IncludeAlert(TClinicalAlert alert, bool ObeySuppress)
        {
            // Without ObeySuppress every alert passes; with it, an alert passes only if it is not
            // suppressed and has AlertsPopup set.
            if (!ObeySuppress) { return true; }
            if (alert.Suppress) { return false; }
            if (!alert.AlertsPopup) { return false; }
            return true;
        }




        /// <summary>
        /// The four notify settings live in parallel ten-slot arrays indexed by the AlertCategories
        /// value cast to int; a category value outside 0 to 9 throws IndexOutOfRangeException.
        /// </summary>
        public byte AlertsNotifyLevel(MainCode.AlertCategories Index)
        {
            return mAlertsNotifyLevel[(int)Index];
        }
        /// <summary>
        /// Each let_ setter always stores the new value but raises mblnChanged only when it differs
        /// from the stored one, so rewriting the same value leaves the flag as it was.
        /// </summary>
        public void let_AlertsNotifyLevel(MainCode.AlertCategories Index, byte NewValue)
        {
            if (NewValue != mAlertsNotifyLevel[(int)Index])
            {
                this.mblnChanged = true;
            }
            mAlertsNotifyLevel[(int)Index] = NewValue;
        }
        public byte AlertsBlinks(MainCode.AlertCategories Index)
        {
            return mAlertsBlinks[(int)Index];
        }
        public void let_AlertsBlinks(MainCode.AlertCategories Index, byte NewValue)
        {
            if (NewValue != mAlertsBlinks[(int)Index])
            {
                this.mblnChanged = true;
            }
            mAlertsBlinks[(int)Index] = NewValue;
        }
        public bool AlertsEnableSound(MainCode.AlertCategories Index)
        {
            return mAlertsEnableSound[(int)Index];
        }
        public void let_AlertsEnableSound(MainCode.AlertCategories Index, bool NewValue)
        {
            if (NewValue != mAlertsEnableSound[(int)Index])
            {
                this.mblnChanged = true;
            }
            mAlertsEnableSound[(int)Index] = NewValue;
        }
        public string AlertsWavFile(MainCode.AlertCategories Index)
        {
            return mAlertsWavFile[(int)Index];
        }
        public void let_AlertsWavFile(MainCode.AlertCategories Index, string NewValue)
        {
            // string.Compare treats two nulls as equal and null as less than any string, so a
            // change from null to text, or the reverse, still counts as a change.
            if (string.Compare(NewValue, mAlertsWavFile[(int)Index]) != 0)
            {
                this.mblnChanged = true;
            }
            mAlertsWavFile[(int)Index] = NewValue;
        }
        /// <summary>
        /// Flips every button that is still alerting and has blinked fewer times than its
        /// category's configured count; when no button qualifies, it disables tmrBlink and sets
        /// MedicalAlertPopped on MainCode.AlertsList.
        /// </summary>
        public void ToggleAlertButtons()
        {
            clsAlertButtonSettings x = null;
            byte ButtonsActive = 0;


            ButtonsActive = 0;
            //**************************************************
            //
            //        Reverse the state of all buttons
            // *************************************************
            if (this.AlertButtonList == null)
            {
                return;
            }
            if (this.AlertButtonList.Count == 0)
            {
                return;
            }
            // AlertButtonList is an untyped VB Collection, so each item is cast to
            // clsAlertButtonSettings, and an item of another type throws InvalidCastException.
            foreach (object tempLoopVar_x in this.AlertButtonList)
            {
                x = (clsAlertButtonSettings)tempLoopVar_x;
                // Example: with mAlertsBlinks at 6 for the button's category, a button with
                // BlinkCount 5 is toggled and counted, while one at 6 is skipped.
                if (x.BlinkCount < mAlertsBlinks[(int)x.Category] && x.Alerting)
                {
                    x.ToggleAlertButton();
                    ButtonsActive++;
                }
            }
            x = null;

            // ButtonsActive is 0 when every button has reached its blink limit or stopped
            // alerting, and that ends the blinking.
            if (ButtonsActive == 0)
            {
                this.tmrBlink.Enabled = false;
                MainCode.AlertsList.MedicalAlertPopped = true;
            }

        }

        ~AlertManager()
        {
            if (this.AlertButtonList != null)
            {
                // Microsoft.VisualBasic.Collection is 1-based, so removing item 1 repeatedly
                // empties it from the front; this code runs on the finalizer thread when the
                // instance is collected.
                while (this.AlertButtonList.Count > 0)
                {
                    this.AlertButtonList.Remove(1);
                }
            }
            this.AlertButtonList = null;
        }
        /// <summary>
        /// Combines CLINICAL, FINANCIAL, INSURANCE and PERSONAL into 30 (2 | 4 | 8 | 16); MEDICAL_0
        /// adds nothing, and PATIENTDATABASE, QUEUING, LETTER and CHARTING are left out.
        /// </summary>
        public static int AllContext()
        {
            return ALERTCONTEXT_CLINICAL | ALERTCONTEXT_FINANCIAL | ALERTCONTEXT_INSURANCE | ALERTCONTEXT_MEDICAL_0 |
                                               ALERTCONTEXT_PERSONAL;
        }



        /// <summary>
        /// The branches use ==, not a mask, so only an exact single-constant value reaches them.
        /// For FINANCIAL through LETTER it returns false when frmMain.DefInstance.ShouldMedPopUp is
        /// set, and otherwise sets that context's IsMedPopupOn flag. CHARTING sets all seven flags
        /// and returns true whatever ShouldMedPopUp holds. Example: 30 from AllContext matches no
        /// branch and touches no flag.
        /// </summary>
        public static bool IsContextMedical(int AlertContext)
        {
            if (AlertContext == AlertManager.ALERTCONTEXT_FINANCIAL)
            {
                if (frmMain.DefInstance.ShouldMedPopUp) { return false; }
                frmMain.DefInstance.IsMedPopupOnFinancial = true;
            }
            else if (AlertContext == AlertManager.ALERTCONTEXT_CLINICAL)
            {
                if (frmMain.DefInstance.ShouldMedPopUp) { return false; }
                frmMain.DefInstance.IsMedPopupOnClinical = true;
            }
            else if (AlertContext == AlertManager.ALERTCONTEXT_INSURANCE)
            {
                if (frmMain.DefInstance.ShouldMedPopUp) { return false; }
                frmMain.DefInstance.IsMedPopupOnInsurance = true;
            }
            else if (AlertContext == AlertManager.ALERTCONTEXT_PERSONAL)
            {
                if (frmMain.DefInstance.ShouldMedPopUp) { return false; }
                frmMain.DefInstance.IsMedPopupOnPersonal = true;
            }
            else if (AlertContext == AlertManager.ALERTCONTEXT_PATIENTDATABASE)
            {
                if (frmMain.DefInstance.ShouldMedPopUp) { return false; }
                frmMain.DefInstance.IsMedPopupOnPatientDatabase = true;
            }
            else if (AlertContext == AlertManager.ALERTCONTEXT_QUEUING)
            {
                if (frmMain.DefInstance.ShouldMedPopUp) { return false; }
                frmMain.DefInstance.IsMedPopupOnQueuing = true;
            }
            else if (AlertContext == AlertManager.ALERTCONTEXT_LETTER)
            {
                if (frmMain.DefInstance.ShouldMedPopUp) { return false; }
                frmMain.DefInstance.IsMedPopupOnLetter = true;
            }
            else if (AlertContext == AlertManager.ALERTCONTEXT_CHARTING)
            {
                frmMain.DefInstance.IsMedPopupOnClinical = true;
                frmMain.DefInstance.IsMedPopupOnFinancial = true;
                frmMain.DefInstance.IsMedPopupOnInsurance = true;
                frmMain.DefInstance.IsMedPopupOnLetter = true;
                frmMain.DefInstance.IsMedPopupOnPatientDatabase = true;
                frmMain.DefInstance.IsMedPopupOnPersonal = true;
                frmMain.DefInstance.IsMedPopupOnQueuing = true;
                return true;
            }
            // ALERTCONTEXT_MEDICAL_0 is 0, so (0 & AlertContext) == 0 holds for any input, and
            // every path reaching this line returns true.
            return (AlertManager.ALERTCONTEXT_MEDICAL_0 & AlertContext) == AlertManager.ALERTCONTEXT_MEDICAL_0;
        }
        /// <summary>
        /// The other four helpers are plain mask tests: a category is on when its bit is set,
        /// whatever other bits are present; for example, 20 (4 | 16) is both financial and
        /// personal.
        /// </summary>
        public static bool IsContextFinancial(int AlertContext)
        {
            return (AlertManager.ALERTCONTEXT_FINANCIAL & AlertContext) == AlertManager.ALERTCONTEXT_FINANCIAL;
        }
        public static bool IsContextPersonal(int AlertContext)
        {
            return (AlertManager.ALERTCONTEXT_PERSONAL & AlertContext) == AlertManager.ALERTCONTEXT_PERSONAL;
        }
        public static bool IsContextClinical(int AlertContext)
        {
            return (AlertManager.ALERTCONTEXT_CLINICAL & AlertContext) == AlertManager.ALERTCONTEXT_CLINICAL;
        }
        public static bool IsContextInsurance(int AlertContext)
        {
            return (AlertManager.ALERTCONTEXT_INSURANCE & AlertContext) == AlertManager.ALERTCONTEXT_INSURANCE;
        }

        /// <summary>
        /// Holds the clsAlertButtonSettings items that ToggleAlertButtons walks; the finalizer
        /// empties it and sets it to null.
        /// </summary>
        public Microsoft.VisualBasic.Collection AlertButtonList;
        private readonly clsAlertButtonSettings moNotifyButton;

        public int AlertPatient { get; private set; }
        /// <summary>
        /// Set by the let_ setters when a notify setting differs from its stored value.
        /// </summary>
        private bool mblnChanged;

        /// <summary>
        /// ToggleAlertButtons disables this timer once no button is left to blink.
        /// </summary>
        public System.Windows.Forms.Timer tmrBlink;
        public bool MedicalAlertPopped;
    }
}
