/*
 * Replaces an existing treatment record with a corrected copy. The constructor copies the patient
 * number and the edited values from a chart helper, and keeps the helper's transaction number as
 * the record to replace. EditTreatment then saves a new record built from those values and hands
 * it to the treatment resolver as completed. Only after that does it void the records stored under
 * the old transaction number, using the stored comments as the void comment. The void step reads
 * fields set by the constructor, and it does not run when the save step throws.
 */
using DPMS.Business.Security;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Treatment
{
    [Serializable()]
    public class TreatmentEdit
    {
        /// <summary>
        /// Provider, procedure, tooth, surface, amount and date go onto the new record; _comments
        /// is not written to it but is passed to the void step instead.
        /// </summary>
        private int _provider;
        private int _patsnumber;
        private int _procedureId;
        private decimal _amount;
        private string _tooth;
        private int? _surface;
        private string _userId;
        private string _comments;
        private DateTime _dateOfService;
        /// <summary>
        /// Transaction number of the record being replaced; MarkOldTxAsVoid loads records by this
        /// number.
        /// </summary>
        private int _editTxNumber;

        public int Provider
        {
            get
            {
                return _provider;
            }
            set
            {
                if (_provider == value) return;
                _provider = value;
            }
        }

        public int Patsnumber
        {
            get
            {
                return _patsnumber;
            }
            set
            {
                if (_patsnumber == value) return;
                _patsnumber = value;
            }
        }

        public int ProcedureId
        {
            get
            {
                return _procedureId;
            }
            set
            {
                if (_procedureId == value) return;
                _procedureId = value;
            }
        }

        public decimal Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                if (_amount == value) return;
                _amount = value;
            }
        }

        public string Tooth
        {
            get
            {
                return _tooth;
            }
            set
            {
                if (_tooth == value) return;
                _tooth = value;
            }
        }

        public int? Surface
        {
            get
            {
                return _surface;
            }
            set
            {
                if (_surface == value) return;
                _surface = value;
            }
        }

        public string UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                if (_userId == value) return;
                _userId = value;
            }
        }

        public string Comments
        {
            get
            {
                return _comments;
            }
            set
            {
                if (_comments == value) return;
                _comments = value;
            }
        }

        public DateTime DateOfService
        {
            get
            {
                return _dateOfService;
            }
            set
            {
                if (_dateOfService == value) return;
                _dateOfService = value;
            }
        }

        public int EditTxNumber
        {
            get
            {
                return _editTxNumber;
            }
            set
            {
                if (_editTxNumber == value) return;
                _editTxNumber = value;
            }
        }

        public TreatmentEdit(int patsNumber, TreatmentChartHelper helper)
        {
            this.EditTxNumber = helper.TxNumber;
            this.Provider = (int)helper.ProviderID;
            this.Patsnumber = patsNumber;
            this.ProcedureId = helper.ProcedureCodeID;
            this.Tooth = helper.Tooth;
            // A null SurfaceID stays null, so a treatment without a surface gets no surface on the
            // new record; otherwise the value is cast to int.
            if (helper.SurfaceID == null)
            {
                this.Surface = null;
            }
            else
            {
                this.Surface = (int)helper.SurfaceID;
            }
            this.Comments = helper.Comments;
            this.Amount = helper.Amount;
            // OriginalDate becomes the date of service, which AddNewTreatment uses as both the
            // treatment date and the completion date.
            this.DateOfService = helper.OriginalDate;
        }

        public void EditTreatment(Credential cred)
        {
            // Failures here are rethrown after an email, so the old record is not voided if the
            // new one was not saved.
            AddNewTreatment();
            MarkOldTxAsVoid(cred);
        }

        private void AddNewTreatment()
        {
            try
            {
                // The new record starts unscheduled with empty comments, and the original date of
                // service serves as both its date and its completion date.
                TDentalTreatmentPlan newTxPlan = TDentalTreatmentPlan.NewTDentalTreatmentPlan();

                newTxPlan.TxPatsNumber = _patsnumber;
                newTxPlan.TxProcNumber = _procedureId;
                newTxPlan.TxTooth = _tooth;
                newTxPlan.TxSurface = _surface;
                newTxPlan.TxProvider = _provider;
                newTxPlan.TxComments = "";
                newTxPlan.TxAmount = _amount;
                newTxPlan.TxCompletionDate = _dateOfService;
                newTxPlan.TxStatus = (int)TreatmentResolver.TxStatus.STATUS_UNSCHEDULED;
                newTxPlan.TxDate = _dateOfService;

                // Save returns the stored object, so the variable is reassigned and the resolver
                // receives the saved record rather than the unsaved one.
                newTxPlan = newTxPlan.Save();

                var txPlan = new List<TDentalTreatmentPlan>();
                txPlan.Add(newTxPlan);

                // The saved record is wrapped in a one-item list and passed to the resolver with
                // STATUS_COMPLETED and two null arguments.
                TreatmentResolver.Resolve(_patsnumber, txPlan, TreatmentResolver.TxStatus.STATUS_COMPLETED, null, null);
            }
            catch (Exception)
            {
                // A notification mail is sent before rethrowing; the bare throw keeps the original
                // stack trace, and the caller's void step never runs.
                Utilities.RTEmailer.SendMail("TreatmentEdit Failed", "TreatmentEdit failed on method AddNewTreatment.");
                throw;
            }
        }

        private void MarkOldTxAsVoid(Credential cred)
        {
            // Loads every record carrying the edited transaction number; if none match, an empty
            // list and an empty number list are passed on.
            var txBeingEdited = TDentalTreatmentPlanList.GetByTxNumber(_editTxNumber).ToList();
            var tVoid = new TreatmentVoid(txBeingEdited.Select(x => x.TxNumber).ToList());
            // The records are voided under the caller's credential, with the edit's comments as
            // the comment text.
            tVoid.VoidTreatments(txBeingEdited, cred, _comments);
        }
    }
}
