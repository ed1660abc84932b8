/*
 * Creates and edits a post-dated payment that is drawn from a family's auto-draft account.
 * NewPostDatedPayment loads the family's active auto-draft headers and preselects one only when
 * exactly one exists. GetByARTransNumber reloads a saved payment and rebuilds the header and
 * detail from its stored auto-draft transaction link. Insert sets ARType and ARReference from the
 * selected header and saves the ledger row. It then creates a one-payment auto-draft detail and a
 * link row that ties the ledger transaction to that detail and header. Update saves the row and
 * copies the amount and record date onto the linked detail.
 */
using Csla;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Financial.Ledger;
using Pritavik.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Financial.Payments
{
    [Serializable]
    public class PostDatedPayment : TAR
    {
        /// <summary>
        /// New objects hold every active header of the family; fetched objects hold only the header
        /// they were saved with.
        /// </summary>
        public List<TAutoDraftHeader> AutoPayAccounts { get; private set; }

        private TAutoDraftHeader _SelectedAutoDraftHeader;
        /// <summary>
        /// The setter raises PropertyChanged so that bindings and the IsTARValid check see a newly
        /// chosen header.
        /// </summary>
        public TAutoDraftHeader SelectedAutoDraftHeader {
            get 
            {
                return _SelectedAutoDraftHeader;
            }
            set
            {
                _SelectedAutoDraftHeader = value;
                OnPropertyChanged("SelectedAutoDraftHeader");
            }
        }
        /// <summary>
        /// This is set only by GetByARTransNumber. DataPortal_Update depends on it, so updating
        /// works only on fetched objects.
        /// </summary>
        private TAutoDraftDetail AutoDraftDetail { get; set; }
        /// <summary>
        /// These members hide the base properties with private setters. Code holding a
        /// PostDatedPayment reference can read them but not assign them, while assignments through
        /// a TAR-typed reference still reach the base setters.
        /// </summary>
        public new int ARPatsNumber { get => base.ARPatsNumber; private set => base.ARPatsNumber = value; }
        public new decimal ARAmount { get => base.ARAmount; private set => base.ARAmount = value; }
        public new int ARCode { get => base.ARCode; private set => base.ARCode = value; }
        public new int ARType { get => base.ARType; private set => base.ARType = value; }
        public new int? InsPolID { get => base.InsPolID; private set => base.InsPolID = value; }
        public new int AdjLine { get => base.AdjLine; private set => base.AdjLine = value; }
        /// <summary>
        /// This is true once the object is no longer new, which is the case for objects loaded by
        /// GetByARTransNumber.
        /// </summary>
        public bool IsInEditMode
        {
            get
            {
                return !base.IsNew;
            }
        }
        public bool ReadOnlyControls
        {
            get
            {
                return base.IsNew;
            }
        }
        /// <summary>
        /// Valid requires the CSLA rules to pass, a selected header and a header whose
        /// IsExpiredDateValid is true. With no header chosen it is false even when every rule
        /// passes.
        /// </summary>
        public bool IsTARValid { 
            get {
                return this.IsValid && SelectedAutoDraftHeader != null && SelectedAutoDraftHeader.IsExpiredDateValid;
            } 
        }
        /// <summary>
        /// New objects show "&amp;Post" and fetched ones "&amp;Save".
        /// </summary>
        public string ButtonText
        {
            get {
                if(!IsInEditMode)
                {
                    return "&Post";
                }
                else
                {
                    return "&Save";
                }
            }
        }
        /// <summary>
        /// ARRecordDate is registered on TAR, so its PropertyInfo is found by name among TAR's
        /// registered properties before the ValidDate lambda rule is attached to it.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            var props = Csla.Core.FieldManager.PropertyInfoManager.GetRegisteredProperties(typeof(TAR));
            var prop = props.FirstOrDefault(x => x.Name == "ARRecordDate");

            BusinessRules.AddRule(new Lambda(prop, ValidDate));
        }

        /// <summary>
        /// With zero or several active headers, SelectedAutoDraftHeader stays null and IsTARValid
        /// stays false until a header is chosen.
        /// </summary>
        public static PostDatedPayment NewPostDatedPayment(int PatsNumber)
        {
            PostDatedPayment tAR = new PostDatedPayment();
            FinInfoFactory FinInfo = FinInfoFactory.GetByPatient(PatsNumber);

            tAR.AutoPayAccounts = TAutoDraftHeaderList.GetActiveForFamily(FinInfo.FamilyID).ToList();
            if(tAR.AutoPayAccounts.Count == 1)
            {
                tAR.SelectedAutoDraftHeader = tAR.AutoPayAccounts[0];
            }

            tAR.ARSystemDate = DateTimer.Now;
            tAR.ARCode = 106;
            tAR.ARPatsNumber = PatsNumber;

            return tAR;
        }
        /// <summary>
        /// The saved auto-draft transaction is found by the ledger transaction number. Its detail
        /// is loaded next, and the header is then taken from that detail. The header list is
        /// reduced to that single header, so a saved payment cannot be moved to another account.
        /// </summary>
        public static PostDatedPayment GetByARTransNumber(int aRTransNumber)
        {
            var returnObj =  Csla.DataPortal.Fetch<PostDatedPayment>(new TARCriteria
            {
                ARTransNumber = aRTransNumber
            });
            var autodraftTransaction = TAutoDraftTransactionList.Get(new TAutoDraftTransactionCriteria{
                ARTransNumber = aRTransNumber
            }).FirstOrDefault();

            returnObj.AutoDraftDetail = TAutoDraftDetail.GetByAutoDraftDetailNumber(autodraftTransaction.AutoDraftDetailNumber);
            returnObj.SelectedAutoDraftHeader = TAutoDraftHeader.GetByAutoDraftHeaderNumber(returnObj.AutoDraftDetail.AutoDraftHeaderNumber);
            returnObj.AutoPayAccounts = new List<TAutoDraftHeader>();
            returnObj.AutoPayAccounts.Add(returnObj.SelectedAutoDraftHeader);

            return returnObj;
        }
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // The header's AutoDraftType sets ARType: type 1 gives ARType 2, type 2 gives ARType
            // 1, and any other type leaves ARType as it was. A selected header is required here.
            switch(SelectedAutoDraftHeader.AutoDraftType)
            {
                case 1:
                    ARType = 2;
                    break;
                case 2:
                    ARType = 1;
                    break; 
                default:
                    break;
            }
            ARReference = SelectedAutoDraftHeader.GetReference;

            // The link row further down reads ARTransNumber only after this base insert has run,
            // so this step must stay before it.
            base.DataPortal_Insert();

            var autodraftHeader = SelectedAutoDraftHeader;

            // The detail describes a single non-recurring draft of ARAmount starting on
            // ARRecordDate. The CSLA Save result is assigned back so that AutoDraftDetailNumber
            // comes from the saved object.
            TAutoDraftDetail autoDetail = TAutoDraftDetail.NewTAutoDraftDetail();
            autoDetail.AutoDraftHeaderNumber = autodraftHeader.AutoDraftHeaderNumber;
            autoDetail.PatsNumber = ARPatsNumber;
            autoDetail.MonthlyPayment = false;
            autoDetail.AmountDue = false;
            autoDetail.OtherAmount = false;
            autoDetail.Amount = ARAmount;
            autoDetail.Recurring = false;
            autoDetail.AutoDraftStartDate = ARRecordDate;
            autoDetail.NumberOfPayments = 1;
            autoDetail.StopAtRetainerBalance = false;
            autoDetail.PayOutBalance = false;
            autoDetail.UserID = ARUserID;
            autoDetail = autoDetail.Save();

            // The link row ties the ledger transaction to the detail and header.
            // GetByARTransNumber follows it to rebuild this object.
            TAutoDraftTransaction autodraftTansaction = TAutoDraftTransaction.NewTAutoDraftTransaction();
            autodraftTansaction.ARTransNumber = ARTransNumber;
            autodraftTansaction.AutoDraftDetailNumber = autoDetail.AutoDraftDetailNumber;
            autodraftTansaction.AutoDraftHeaderNumber = autodraftHeader.AutoDraftHeaderNumber;
            autodraftTansaction.Save();
        }
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            base.DataPortal_Update();

            // Only the amount and start date are copied to the detail; the header and the other
            // detail fields stay as they were inserted.
            AutoDraftDetail.Amount = ARAmount;
            AutoDraftDetail.AutoDraftStartDate = ARRecordDate;
            AutoDraftDetail.Save();
        }
        /// <summary>
        /// Only the date part is compared, and both ends are inclusive. Yesterday fails, today
        /// passes, exactly five years ahead passes, and one day later fails.
        /// </summary>
        private void ValidDate(RuleContext context)
        {
            PostDatedPayment target = context.Target as PostDatedPayment;
            var now = DateTimer.Now;
            if (target.ARRecordDate.Date < DateTimer.Now.Date || target.ARRecordDate.Date > now.AddYears(5).Date)
            {
                context.AddErrorResult("Invalid date");
            }
        }
    }
}
