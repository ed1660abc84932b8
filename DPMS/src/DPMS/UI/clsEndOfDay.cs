/*
 * Carries the state of the end-of-day wizard: the current screen and mode, the date being closed,
 * the user and credential, and flags for the steps. GetNextScreen moves the current screen one
 * step along a fixed sequence and returns it, and the DateToClose setter stores the chosen date
 * with its time of day removed.
 */
using DPMS.Business;
using DPMS.Business.Security;
using Microsoft.VisualBasic;
using System;

namespace DPMS.UI
{
    public class clsEndOfDay
    {
        public bool IncludeToday { get; set; }

        public bool ExcludeToday { get; set; }

        public bool AbortEod { get; set; }

        public bool NextScreenExist { get; set; }

        public Credential Credential{ get; set; }

        private mdlEndOfDay.EODWizStates _mEodWizScreen;

        private mdlEndOfDay.EODWizModes _mEodWizMode;

        private DateTime _mTodayDate = DateTime.MinValue;

        private DateTime _mDateToClose = DateTime.MinValue;

        private string _mUserName = string.Empty;

        public DateTime DateToClose
        {
            get { return this._mDateToClose; }
                // DateDiff with "d" counts calendar-day boundaries, so any time on the same day as
                // DateTimer.Today gives 0 and DateTimer.Today itself is stored. Any other day goes
                // through DateSerial, so 3:45 PM on an earlier day is stored as midnight of that
                // day.
                set { if (DateAndTime.DateDiff("d", value, DateTimer.Today) == 0)
                    {
                        this._mDateToClose = DateTimer.Today;
                    }
                    else
                    {
                        this._mDateToClose = DateAndTime.DateSerial(DateAndTime.Year(value), DateAndTime.Month(value), DateAndTime.Day(value));
                    }
                    }
        }

        public mdlEndOfDay.EODWizStates EODWizScreen
        {
            get { return this._mEodWizScreen; }
                set { this._mEodWizScreen = value; }
        }

        public mdlEndOfDay.EODWizModes EODWizMode
        {
            get { return this._mEodWizMode; }
                set { this._mEodWizMode = value; }
        }

        public DateTime TodayDate
        {
            get { return this._mTodayDate; }
                set { this._mTodayDate = value; }
        }

        public string UserName
        {
            get { return this._mUserName; }
                set { this._mUserName = value; }
        }

        public mdlEndOfDay.EODWizStates GetNextScreen()
        {
            // Each call moves exactly one step: USER, RESOLVE_APPOINTMENTS, RESOLVE_TREATMENT,
            // FILE_INS_CLAIM, AUTODRAFT, EFTRETURNS, DAYSHEET, BALANCE, BALANCE_FIX. POST leads on
            // to STATEMENTS, SENDEMAILS and COMPLETE, but no case leads into POST, so that stretch
            // starts only after EODWizScreen is set to POST directly.
            switch (this._mEodWizScreen)
            {
                case mdlEndOfDay.EODWizStates.EOD_USER:
                    this._mEodWizScreen = mdlEndOfDay.EODWizStates.EOD_RESOLVE_APPOINTMENTS;
                    break;
                case mdlEndOfDay.EODWizStates.EOD_RESOLVE_APPOINTMENTS:
                    this._mEodWizScreen = mdlEndOfDay.EODWizStates.EOD_RESOLVE_TREATMENT;
                    break;
                case mdlEndOfDay.EODWizStates.EOD_RESOLVE_TREATMENT:
                    this._mEodWizScreen = mdlEndOfDay.EODWizStates.EOD_FILE_INS_CLAIM;
                    break;
                case mdlEndOfDay.EODWizStates.EOD_FILE_INS_CLAIM:
                    this._mEodWizScreen = mdlEndOfDay.EODWizStates.EOD_AUTODRAFT;
                    break;
                case mdlEndOfDay.EODWizStates.EOD_AUTODRAFT:
                    this._mEodWizScreen = mdlEndOfDay.EODWizStates.EOD_EFTRETURNS;
                    break;
                case mdlEndOfDay.EODWizStates.EOD_EFTRETURNS:
                    this._mEodWizScreen = mdlEndOfDay.EODWizStates.EOD_DAYSHEET;
                    break;
                case mdlEndOfDay.EODWizStates.EOD_DAYSHEET:
                    this._mEodWizScreen = mdlEndOfDay.EODWizStates.EOD_BALANCE;
                    break;
                case mdlEndOfDay.EODWizStates.EOD_BALANCE:
                    this._mEodWizScreen = mdlEndOfDay.EODWizStates.EOD_BALANCE_FIX;
                    break;
                case mdlEndOfDay.EODWizStates.EOD_POST:
                    this._mEodWizScreen = mdlEndOfDay.EODWizStates.EOD_STATEMENTS;
                    break;
                case mdlEndOfDay.EODWizStates.EOD_STATEMENTS:
                    this._mEodWizScreen = mdlEndOfDay.EODWizStates.EOD_SENDEMAILS;
                    break;
                case mdlEndOfDay.EODWizStates.EOD_SENDEMAILS:
                    this._mEodWizScreen = mdlEndOfDay.EODWizStates.EOD_COMPLETE;
                    break;
                case mdlEndOfDay.EODWizStates.EOD_COMPLETE:
                    break;
                //Do nothing - Complete is the final state
                default:
                    // Any state without a case, EOD_BALANCE_FIX included, lands here and restarts
                    // the sequence at EOD_USER, while COMPLETE stays where it is.
                    this._mEodWizScreen = mdlEndOfDay.EODWizStates.EOD_USER;
                    break;

            }
            return this._mEodWizScreen;
        }
    }
}
