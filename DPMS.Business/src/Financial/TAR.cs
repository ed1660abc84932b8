/*
 * Keeps one row of the tAR table as a CSLA editable object, aliased as AccountReceivable, whose
 * data portal methods read, insert, update and delete that row with parameterized SQL. Updates
 * compare dtmodfd with the value last read unless AllowOutOfSyncUpdate is set. Validation and
 * write permissions depend on ARCode. Setting the code, mapping a row, or giving a new record an
 * editing user calls LoadRules, which picks a rule set named after the code and builds it the
 * first time the process sees that code. After a fetch or save most fields lock unless the code's
 * list keeps them open, and a record with an EODHeader value counts as posted and resists edits
 * and deletes. The nested Factory starts records of particular codes, while Actions and the static
 * Delete_ helpers delete or reverse records together with linked letters, auto-draft entries and
 * appointments.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Financial;
using DPMS.Extensions;
using System.Collections.Generic;
using AccountReceivable = DPMS.Business.Financial.TAR;
using DPMS.Business.Insurance;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Maint;
using DPMS.Business.Letters;
using DPMS.Business.Treatment;
using DPMS.Business.Security;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;

namespace DPMS.Business.Financial
{
    
    [Serializable()]
    public class TAR : BusinessBase<TAR>, IAR, DPMS.Business.Interfaces.ICRUD
    {
        /// <summary>
        /// Codes whose rule set has already been built. The list is static, so every instance in
        /// the process shares it. Once a code is in it, LoadRules only re-checks that code's rules
        /// and never adds them again.
        /// </summary>
        static List<int> LoadedArCodes = new List<int>();

        /// <summary>
        /// ARType of a regular (non-insurance) adjustment.
        /// </summary>
        public const int RTYPE_ADJUSTMENT_5 = 5;
        /// <summary>
        /// Queries every record of the same patient whose AdjLine holds this record's
        /// ARTransNumber. Each call reaches the database. OffSettingEntries caches this result,
        /// while OnDeleting calls this uncached form so that it sees the current rows.
        /// </summary>
        public TARList GetOffSettingEntries()
        {
            return TARList.Get(new TARCriteria { ARPatsNumber = this.ARPatsNumber, AdjLine = this.ARTransNumber });
        }

        #region REFACTOR

        /// <summary>
        /// The dtmodfd value as last read from or written to the row. Map and DataPortal_Insert
        /// load it from the database. DataPortal_Update compares against it in its WHERE clause and
        /// then replaces it with the newly stamped Dtmodfd.
        /// </summary>
        private DateTime _dtmodfd_Sync;

        #endregion

        #region Business Rules

        //only load the rules for the specific code
        protected Boolean AddBusinessValidationRules()
        {
            // Called from AddBusinessRules. The true result makes that override return right after
            // this call.
            LoadRules(this.ARCode);
            return true; //if something needs to be added for some type, put the add in here and return false
        }

        /// <summary>
        /// CSLA keeps business and authorization rules per type and rule set. Adding them once per
        /// code therefore serves every later instance with that code. The build order is:
        /// code-specific rules from the switch, the shared rules, AddBusinessRules, then a
        /// CanNotWriteIfOld lock for each lockable property not kept open, and finally a full rule
        /// check.
        /// </summary>
        private void LoadRules(Int32 ArCode)
        {
            // The rule set is named after the code, for example "12" for ARCode 12. Instances with
            // different codes therefore validate against different sets.
            this.BusinessRules.RuleSet = ArCode.ToString();
            // The set already exists, so only this instance is validated against it.
            if (LoadedArCodes.Contains(ArCode))
            {
                this.BusinessRules.CheckRules();
                return;
            }
            // The code is recorded before any rule is added. The nested LoadRules reached through
            // AddBusinessRules near the end of this method then takes the early return instead of
            // building the set a second time.
            LoadedArCodes.Add(ArCode);
            // Properties that stay writable after the record has been fetched or saved. Every
            // property handled by MakePropertiesReadOnly that is not in this list is locked once
            // IsNew is false. A case that leaves the list empty locks all of them.
            var canWriteIfOld = new List<IMemberInfo>();

            // The numeric code is cast to CodeType. A value with no matching case, like a case
            // that only breaks, gets just the shared rules below and keeps nothing writable after
            // save.
            switch ((CodeType)ArCode)
            {
                case CodeType.NEW_DISCOUNT_3:
                    // These fields stay editable after saving only on records with ARType 7 or 8.
                    // The type is read each time a write is checked.
                    canWriteIfOld = new List<IMemberInfo>{
                        _insPolIDProperty,
                        _EditingUserProperty,
                        _aRReferenceProperty,
                    };
                    BusinessRules.AddRule(new CanNotWriteIfOldUnlessArType(_insPolIDProperty, 7, 8));
                    BusinessRules.AddRule(new CanNotWriteIfOldUnlessArType(_EditingUserProperty, 7, 8));
                    BusinessRules.AddRule(new CanNotWriteIfOldUnlessArType(_aRReferenceProperty, 7, 8));
                    break;
                case CodeType.NEW_REFUND_ADJ_7:
                    // This is read only while the code-7 set is being built, which happens once
                    // per process. Later code-7 records reuse whatever list that build produced.
                    if (this.ARType == 2)
                    {//only edits so far are CheckPayment_2
                        canWriteIfOld = new List<IMemberInfo>{
                            _insPolIDProperty,
                            _EditingUserProperty,
                        };
                    }
                    break;
                case CodeType.NEW_DNS_CHARGE_11://ARCode
                    {
                        // ARType and ARAmount are kept out of the lock list. Their own
                        // CanNotWriteIfPosted rules below still refuse writes once EODHeader has a
                        // value. AdjLine and EditingUser stay writable even after posting.
                        canWriteIfOld = new List<IMemberInfo>{
                            _aRTypeProperty,
                            _aRAmountProperty,
                            _adjLineProperty,
                            _EditingUserProperty
                        };
                        BusinessRules.AddRule(new CanNotWriteIfPosted(_aRTypeProperty));
                        BusinessRules.AddRule(new CanNotWriteIfPosted(_aRAmountProperty));
                    }
                    break;
                case CodeType.NEW_LATE_CHARGE_12://ARCode
                    {
                        // Late charges need a non-blank reference and an amount from 0.01 to 1000
                        // inclusive. After save, only the reference can change.
                        BusinessRules.AddRule(new RequireRef(_aRReferenceProperty));
                        BusinessRules.AddRule(new MinValue<Decimal>(_aRAmountProperty, 0.01M));
                        BusinessRules.AddRule(new MaxValue<Decimal>(_aRAmountProperty, 1000M));
                        canWriteIfOld = new List<IMemberInfo>
                        {
                            _aRReferenceProperty,
                        };
                    }
                    break;
                case CodeType.NEW_MISC_ADJ_28://ARCode
                    {
                        // A minimum and maximum of 0 together force ARType to be exactly 0 for
                        // this code. The amount must be at least 0.01.
                        BusinessRules.AddRule(new MinValue<Int32>(_aRTypeProperty, 0));
                        BusinessRules.AddRule(new MaxValue<Int32>(_aRTypeProperty, 0));
                        BusinessRules.AddRule(new RequireRef(_aRReferenceProperty));
                        BusinessRules.AddRule(new MinValue<Decimal>(_aRAmountProperty, 0.01M));
                        canWriteIfOld = new List<IMemberInfo>
                        {
                            _aRAmountProperty,
                            _aRReferenceProperty,
                            _EditingUserProperty,
                            _noteProperty,
                        };
                        // The four properties kept open above can change on a saved record only
                        // while EODHeader is empty. Once the record is posted they refuse writes
                        // like the rest.
                        BusinessRules.AddRule(new CanNotWriteIfPosted(_aRAmountProperty));
                        BusinessRules.AddRule(new CanNotWriteIfPosted(_aRReferenceProperty));
                        BusinessRules.AddRule(new CanNotWriteIfPosted(_EditingUserProperty));
                        BusinessRules.AddRule(new CanNotWriteIfPosted(_noteProperty));
                    }
                    break;
                case CodeType.POSTDATED_106:
                    // Amount, record date and type may be edited on a saved record until it is
                    // posted. ARAuxRef1 and EditingUser stay writable even after posting.
                    canWriteIfOld = new List<IMemberInfo>{
                        _aRAuxRef1Property,
                        _EditingUserProperty,
                        _aRTypeProperty,
                        _aRRecordDateProperty,
                        _aRAmountProperty,
                    };
                    BusinessRules.AddRule(new CanNotWriteIfPosted(_aRAmountProperty));
                    BusinessRules.AddRule(new CanNotWriteIfPosted(_aRRecordDateProperty));
                    BusinessRules.AddRule(new CanNotWriteIfPosted(_aRTypeProperty));
                    break;
                case CodeType.NEW_CHARGE_BACK_71:
                    {
                        // For code 71 the amount is checked against the instance's own MinValue
                        // and MaxValue rather than fixed bounds. ChargeBack_Start fills these in
                        // from the card transaction.
                        BusinessRules.AddRule(new ReverseAmount(_aRAmountProperty));
                    }
                    break;
                case CodeType.NEW_DENTAL_CODE_CHARGE_73:
                    canWriteIfOld = new List<IMemberInfo>{
                        _EditingUserProperty,
                        _aRAmountProperty,
                    };
                    break;
                case CodeType.NEW_DENTAL_PAYMENT_74:
                    {
                        // Code-74 amounts must be negative, at most -0.01. The amount stays
                        // editable after save only until posting.
                        BusinessRules.AddRule(new MaxValue<Decimal>(_aRAmountProperty, -0.01M));
                        canWriteIfOld = new List<IMemberInfo>{
                            _EditingUserProperty,
                            _aRAmountProperty,
                            _aRReferenceProperty,
                            _noteProperty,
                        };
                        this.BusinessRules.AddRule(new CommonRules.EqualConditionChainedRule<Int32>(_aRTypeProperty, 2, new Csla.Rules.CommonRules.Required(_aRReferenceProperty)));
                        BusinessRules.AddRule(new CanNotWriteIfPosted(_aRAmountProperty));
                    }
                    break;
                case CodeType.NEW_DENTAL_INS_PAYMENT_75:
                    canWriteIfOld = new List<IMemberInfo>{
                        _dtmodfdProperty,
                        _EditingUserProperty,
                        _insPolIDProperty,
                        _aRReferenceProperty
                    };
                    // Code-75 records need an InsPolID of at least 1. After save, the policy,
                    // reference and editing user stay open.
                    BusinessRules.AddRule(new MinValue<Int32>(_insPolIDProperty, 1));
                    break;
                case CodeType.NEW_INS_DENTAL_CLAIM_78:
                    canWriteIfOld = new List<IMemberInfo>
                        {
                            _EditingUserProperty
                        };
                    break;
                case CodeType.NEW_CARD_HOLDER_NOT_PRESENT_DENTAL_79:
                    // Codes 79 and 80 both require an amount of -1 or less and a record date no
                    // later than the end of today. Compare isVerified, which checks their ARType.
                    BusinessRules.AddRule(new MaxValue<Decimal>(_aRAmountProperty, -1));
                    BusinessRules.AddRule(this.NoFutureDate());
                    break;
                case CodeType.NEW_ACH_TRANSACTION_DENTAL_80:
                    BusinessRules.AddRule(new MaxValue<Decimal>(_aRAmountProperty, -1));
                    BusinessRules.AddRule(this.NoFutureDate());
                    break;
                case CodeType.NEW_FINANCIAL_NOTE_81:
                    // Codes 81 and 82 must carry an amount of exactly 0. Their note, color, user
                    // fields and ARAuxRef1 stay open after save. OnUpdating relies on this when it
                    // writes ARAuxRef1 on every update of these codes.
                    BusinessRules.AddRule(new MinValue<Decimal>(_aRAmountProperty, 0));
                    BusinessRules.AddRule(new MaxValue<Decimal>(_aRAmountProperty, 0));
                    canWriteIfOld = new List<IMemberInfo>{
                        _colorProperty,
                        _noteProperty,
                        _aRUserIDProperty,
                        _EditingUserProperty,
                        _aRAuxRef1Property,
                    };
                    break;
                case CodeType.NEW_FIN_OFFICE_NOTE_82:
                    BusinessRules.AddRule(new MinValue<Decimal>(_aRAmountProperty, 0));
                    BusinessRules.AddRule(new MaxValue<Decimal>(_aRAmountProperty, 0));
                    canWriteIfOld = new List<IMemberInfo>{
                        _colorProperty,
                        _noteProperty,
                        _aRUserIDProperty,
                        _EditingUserProperty,
                        _aRAuxRef1Property,
                    };
                    break;
                case CodeType.NEW_APPT_CANCEL_86://ARCode
                    // Same pattern as code 11. Type and amount stay open after save until posting,
                    // while ARAuxRef1 and EditingUser stay open regardless.
                    canWriteIfOld = new List<IMemberInfo>{
                        _aRTypeProperty,
                        _aRAmountProperty,
                        _aRAuxRef1Property,
                        _EditingUserProperty,
                        };
                    BusinessRules.AddRule(new CanNotWriteIfPosted(_aRTypeProperty));
                    BusinessRules.AddRule(new CanNotWriteIfPosted(_aRAmountProperty));
                    break;
                case CodeType.NEW_DENTAL_ESTIMATE:
                    // Only NonFinAmt and EditingUser are kept open here. NonFinAmt is not among
                    // the lockable properties in any case, so in effect only EditingUser is
                    // exempted.
                    canWriteIfOld = new List<IMemberInfo>{
                        _nonFinAmtProperty,
                        _EditingUserProperty,
                    };
                    break;
                case CodeType.NEW_CREDIT_CARD_PAYMENT_92:
                    // Six properties stay writable after save. Only ARAmount is additionally
                    // frozen once the record is posted.
                    canWriteIfOld = new List<IMemberInfo>{
                        _aRAmountProperty,
                        _nonFinAmtProperty,
                        _EditingUserProperty,
                        _aRReferenceProperty,
                        _aRTypeProperty,
                        _aRAuxRef1Property,
                        };
                    BusinessRules.AddRule(new CanNotWriteIfPosted(_aRAmountProperty));
                    break;

                // Terminate, reinstate and system-terminate records keep only EditingUser and
                // ARType writable after save, without any posting check.
                case CodeType.NEW_TERMINATE_POLICY_98:
                    canWriteIfOld = new List<IMemberInfo>{
                        _EditingUserProperty,
                        _aRTypeProperty,
                    };
                    break;
                case CodeType.NEW_REINSTATE_POLICY_99:
                    canWriteIfOld = new List<IMemberInfo>{
                        _EditingUserProperty,
                        _aRTypeProperty,
                    };
                    break;
                case CodeType.NEW_SYSTEM_TERMINATE_POLICY:
                    canWriteIfOld = new List<IMemberInfo>{
                        _EditingUserProperty,
                        _aRTypeProperty,
                    };
                    break;

                //ARCodes that are in the system, but have no codesystem implementation
                case CodeType.NEW_SUPPRESS_COLLECTION:
                    break;
                case CodeType.NEW_TRANSACTION_REVERSAL:
                    break;
                case CodeType.NEW_INS_INTEREST_PAYMENT_96:
                    break;
                case CodeType.NEW_TURN_OVER_TO_COLLECTIONS:
                    break;
                case CodeType.ARCODE_END_OF_MONTH:
                    break;
                case CodeType.NEW_REFERRAL_CREDIT_4:
                    break;
                case CodeType.NEW_NSF_CHARGE_10:
                    break;
                case CodeType.NEW_CHARGE_DISCOUNT:
                    break;
                case CodeType.NEW_PAYMENT_TRANSFER:
                    break;
                case CodeType.NEW_STOP_INS_PAYMENT:
                    break;
                case CodeType.NEW_GIFT_CERTIFICATE_24:
                    break;
                case CodeType.NEW_INS_EOB:
                    break;
                case CodeType.NEW_LOCKBOX_PAYMENT:
                    break;
                case CodeType.NEW_LOCKBOX_TRANSFER:
                    break;
                case CodeType.NEW_DENTAL_PAYMENT_TRANSFER:
                    break;
                case CodeType.NEW_ONLINE_PAYMENT_TRANSFER:
                    break;
                case CodeType.NEW_NSF_REVERSAL_17:
                    break;
                default:
                    break;
            }
            // Shared rules added to every code's set: ARUserID goes through CommonRules.ToLower,
            // an editing user is required, and ARPatsNumber must be at least 1.
            BusinessRules.AddRule(new CommonRules.ToLower(_aRUserIDProperty));
            this.BusinessRules.AddRule(new RequireEditingUser(_EditingUserProperty));
            this.BusinessRules.AddRule(new MinValue<Int32>(_aRPatsNumberProperty, 1));

            // Both delete methods are guarded by DeleteAccess. Their base.CanExecuteMethod calls
            // pass true, so a denial throws.
            this.BusinessRules.AddRule(new DeleteAccess(AuthorizationActions.ExecuteMethod, MethodInfo_MarkAsDeleted));
            this.BusinessRules.AddRule(new DeleteAccess(AuthorizationActions.ExecuteMethod, MethodInfo_MarkAsDeleted2));

            // Runs the type's AddBusinessRules. Its path back into LoadRules returns early,
            // because this code was added to LoadedArCodes above.
            this.AddBusinessRules();

            // Lock rules go in last, after each case has set its list. A property that a case
            // gives its own write rule is also in that case's list, so it is not locked a second
            // time here.
            MakePropertiesReadOnly(canWriteIfOld.ToArray());
            // Validates this instance against the complete new set, so broken rules show at once
            // rather than on the next property change.
            this.BusinessRules.CheckRules();
        }

        /// <summary>
        /// Covers fifteen properties. Dtmodfd, Note, NonFinAmt and EODHeader are not among them, so
        /// they stay writable after save unless a case adds a rule of its own, as code 28 does for
        /// Note.
        /// </summary>
        private void MakePropertiesReadOnly(params IMemberInfo[] canWriteIfOld)
        {
            this.MakeReadOnly(_adjLineProperty, canWriteIfOld);
            this.MakeReadOnly(_aRAmountProperty, canWriteIfOld);
            this.MakeReadOnly(_aRAuxRef1Property, canWriteIfOld);
            this.MakeReadOnly(_aRCodeProperty, canWriteIfOld);
            this.MakeReadOnly(_aRPatsNumberProperty, canWriteIfOld);
            this.MakeReadOnly(_aRRecordDateProperty, canWriteIfOld);
            this.MakeReadOnly(_aRReferenceProperty, canWriteIfOld);
            this.MakeReadOnly(_aRSystemDateProperty, canWriteIfOld);
            this.MakeReadOnly(_aRTransNumberProperty, canWriteIfOld);
            this.MakeReadOnly(_aRTypeProperty, canWriteIfOld);
            this.MakeReadOnly(_aRUserIDProperty, canWriteIfOld);
            this.MakeReadOnly(_colorProperty, canWriteIfOld);
            this.MakeReadOnly(_EditingUserProperty, canWriteIfOld);
            this.MakeReadOnly(_insPolIDProperty, canWriteIfOld);
            this.MakeReadOnly(_officeIDProperty, canWriteIfOld);
        }

        private void MakeReadOnly(IMemberInfo member, params IMemberInfo[] excludeMembers)
        {
            // A listed member gets no lock here. Any other member gets a CanNotWriteIfOld rule in
            // the current rule set.
            if (!excludeMembers.Contains(member))
            {
                this.BusinessRules.AddRule(new CanNotWriteIfOld(member));
            }
        }

        /// <summary>
        /// Registers RequireDeleteConfirmation for delete-object checks on TAR as a type,
        /// separately from the per-code rules built in LoadRules.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
            Csla.Rules.BusinessRules.AddRule(typeof(TAR), new RequireDeleteConfirmation());
        }

        private IBusinessRule NoFutureDate()
        {
            // Worked example: today 00:00 + 1 day - 1 second = 23:59:59 today, so any time today
            // passes. The rule set is built once, so the end of today is worked out at each check.
            return new Lambda(_aRRecordDateProperty, context =>
            {
                DateTime endOfToday = DateTimer.Today.AddDays(1).AddSeconds(-1);
                if (((TAR)context.Target).ARRecordDate > endOfToday)
                    context.AddErrorResult(string.Format("ARRecordDate can not exceed {0}", endOfToday));
            });
        }

        /// <summary>
        /// Grants a write only while the target is new. After MarkOld runs, which Map calls and the
        /// data portal calls after a save, every write to the property is refused.
        /// </summary>
        public class CanNotWriteIfOld : AuthorizationRule
        {
            public CanNotWriteIfOld(IMemberInfo element)
                : base(AuthorizationActions.WriteProperty, element) { }
            protected override void Execute(AuthorizationContext context)
            {
                BusinessBase target = context.Target as BusinessBase;
                context.HasPermission = target.IsNew;
            }
        }

        /// <summary>
        /// Write permission is granted while the object is new, or when its ARType is listed.
        /// </summary>
        private class CanNotWriteIfOldUnlessArType : AuthorizationRule
        {
            private readonly int[] _arTypes;
            public override bool CacheResult { get { return false; } }
            public CanNotWriteIfOldUnlessArType(IMemberInfo element, params int[] arTypes)
                : base(AuthorizationActions.WriteProperty, element) { _arTypes = arTypes; }
            protected override void Execute(AuthorizationContext context)
            {
                TAR target = (TAR)context.Target;
                // Example: a saved record with ARType 7 may change InsPolID, one with ARType 2 may
                // not, and a new record always may.
                context.HasPermission = target.IsNew || _arTypes.Contains(target.ARType);
            }
        }

        /// <summary>
        /// Refuses every write to its property, whether the record is new or saved.
        /// </summary>
        public class ReadOnlyProperty : AuthorizationRule
        {
            public ReadOnlyProperty(IMemberInfo element)
                : base(AuthorizationActions.WriteProperty, element) { }
            protected override void Execute(AuthorizationContext context)
            {
                context.HasPermission = false;
            }
        }

        /// <summary>
        /// Grants a write while EODHeader is null and refuses it once any value is present. A
        /// property kept open after save by its code still freezes when the record is posted.
        /// </summary>
        public class CanNotWriteIfPosted : AuthorizationRule
        {
            public CanNotWriteIfPosted(IMemberInfo element)
                : base(AuthorizationActions.WriteProperty, element) { }
            protected override void Execute(AuthorizationContext context)
            {
                if (context == null) return;
                TAR target = (TAR)context.Target;
                context.HasPermission = !target.EODHeader.HasValue;
            }
        }

        /// <summary>
        /// Grants delete permission only when MarkAsDeleted or MarkAsDeleted2 has set
        /// iReallyWantToBeDeleted and the record is either unposted or a post-dated auto-pay. In
        /// every other case it does not assign HasPermission at all.
        /// </summary>
        public class RequireDeleteConfirmation : AuthorizationRule
        {
            public RequireDeleteConfirmation()
                : base(AuthorizationActions.DeleteObject) { }
            protected override void Execute(AuthorizationContext context)
            {
                if (context == null) return;
                TAR target = (TAR)context.Target;
                if (target.iReallyWantToBeDeleted)
                {
                    if (!target.EODHeader.HasValue ||
                        target.IsPostDatedAutoPay())
                        context.HasPermission = true;
                }
            }
        }


        /// <summary>
        /// Execute-method rule for both delete methods. CacheResult is false, so it is evaluated on
        /// every call and sees the current EODHeader and editing user.
        /// </summary>
        private class DeleteAccess : AuthorizationRule
        {
            public override bool CacheResult { get { return false; } }
            public DeleteAccess(AuthorizationActions action, IMemberInfo memberInfo) 
                : base(action, memberInfo) { }
            protected override void Execute(AuthorizationContext context)
            {
                if (context == null) return;
                TAR record = (TAR)context.Target;
                // Posted records and records without an editing user are refused outright.
                if (record.EODHeader.HasValue)
                {
                    context.HasPermission = false;
                    return;
                }
                if (record.EditingUser == null)
                {
                    context.HasPermission = false;
                    return;
                }
                // For note codes 81 and 82 only, a user whose UserLevel is above 3 may delete only
                // notes whose OriginalUserID is their own. For example, a level-4 user cannot
                // delete another user's note, while a level-3 user can.
                if ((record.ARCode == (int)CodeType.NEW_FINANCIAL_NOTE_81)
                    || (record.ARCode == (int)CodeType.NEW_FIN_OFFICE_NOTE_82))
                {
                    if (((int)record.EditingUser.UserLevel > 3)
                        && (record.EditingUser.UserID != record.OriginalUserID))
                    {
                        context.HasPermission = false;
                        return;
                    }
                }
                context.HasPermission = true;
            }
        }

        /// <summary>
        /// Checks ARAmount against the target's MinValue and MaxValue, with both bounds inclusive.
        /// With MinValue 0 and MaxValue 70, an amount of 70 passes and 70.01 yields "Amount is too
        /// big.". Both errors appear together only when MinValue exceeds MaxValue.
        /// </summary>
        public class ReverseAmount : BusinessRule
        {
            public ReverseAmount(IPropertyInfo primaryProperty)
                : base(primaryProperty)
            {
                this.InputProperties = new List<IPropertyInfo> { this.PrimaryProperty };
            }
            protected override void Execute(RuleContext context)
            {
                TAR object1 = (TAR)context.Target;
                if (object1.ARAmount < object1.MinValue)
                {
                    context.AddErrorResult("Amount is too small.");
                }
                if (object1.ARAmount > object1.MaxValue)
                {
                    context.AddErrorResult("Amount is too big.");
                }
            }
        }

        /// <summary>
        /// Fails while EditingUser is null. The EditingUser setter re-checks this rule explicitly
        /// when null replaces null, because no change is raised in that case.
        /// </summary>
        public class RequireEditingUser : BusinessRule
        {
            public RequireEditingUser(IPropertyInfo primaryProperty)
                : base(primaryProperty)
            {
                this.InputProperties = new List<IPropertyInfo> { this.PrimaryProperty };
            }
            protected override void Execute(RuleContext context)
            {
                TAR object1 = (TAR)context.Target;
                if (object1.EditingUser == null)
                {
                    context.AddErrorResult("User credentials not sufficient.");
                }
            }
        }

        public class RequireRef : BusinessRule
        {
            public RequireRef(IPropertyInfo primaryProperty)
                : base(primaryProperty)
            {
                this.InputProperties = new List<IPropertyInfo> { this.PrimaryProperty };
            }
            protected override void Execute(RuleContext context)
            {
                // Null, empty and whitespace-only references all fail.
                if (String.IsNullOrWhiteSpace(((TAR)context.Target).ARReference))
                {
                    context.AddErrorResult("Reference required.");
                }
            }
        }

        /// <summary>
        /// Requires a non-blank string only for the ARTypes named in a comma-separated list. Other
        /// types pass with any value, including null.
        /// </summary>
        public class RequiredForArTypes : BusinessRule
        {
            public String _ArTypeCodes { get; private set; }

            public RequiredForArTypes(IPropertyInfo primaryProperty, String ArTypeCodes)
                : base(primaryProperty)
            {
                // Listing the primary property as input fills context.InputPropertyValues, which
                // Execute reads below.
                this.InputProperties = new List<IPropertyInfo> { this.PrimaryProperty };
                _ArTypeCodes = ArTypeCodes;
                // Puts the list into the rule's URI, so two of these rules on one property with
                // different lists are told apart.
                this.RuleUri.AddQueryParameter("ArTypeCodes", ArTypeCodes);
            }
            protected override void Execute(RuleContext context)
            {
                TAR current = (TAR)context.Target;
                var value = (String)context.InputPropertyValues[this.PrimaryProperty];

                // Entries are compared as text with ARType.ToString(). "2,5" matches type 5, but
                // "2, 5" does not, because of the space.
                if (_ArTypeCodes.Split(',').Contains(current.ARType.ToString())
                    && String.IsNullOrWhiteSpace(value))
                {
                    context.AddErrorResult("Field can not be blank.");
                }
            }
        }

        #endregion

        /// <summary>
        /// True only when the record's TARSubType counts as a patient payment.
        /// </summary>
        public Boolean CanReApply()
        {
            if (IsPatientPayment())
                return true;
            return false;
        }

        /// <summary>
        /// When true, DataPortal_Update leaves out the dtmodfd comparison. The row is then
        /// overwritten even if another save changed it after this object read it.
        /// </summary>
        public Boolean AllowOutOfSyncUpdate { get; set; }

        #region Properties

        public Security.Credential EditingUser
        {
            get {
                return GetProperty<Security.Credential>(_EditingUserProperty);
            }
            set {
                // The old value is captured before the set so that the null-over-null case below
                // can be detected.
                var originalValue = GetProperty<Security.Credential>(_EditingUserProperty);
                SetProperty<Security.Credential>(_EditingUserProperty, value);
                if (value != null)
                {
                    // LoadProperty writes ARUserID without authorization or rule checks. The user
                    // ID therefore follows the credential even on a saved record where ARUserID is
                    // locked.
                    LoadProperty<String>(_aRUserIDProperty, value.UserID);
                    if (this.IsNew)
                    {
                        // On a new record the code's rules are re-selected and re-checked now that
                        // a user is known, which clears the RequireEditingUser error. Saved
                        // records skip this.
                        LoadRules(this.ARCode);
                    }
                }
                else
                {
                    // SetProperty raises no change when null replaces null, so the editing-user
                    // rule is checked explicitly to surface its error.
                    if (originalValue == null)
                    {
                        this.BusinessRules.CheckRules(_EditingUserProperty);
                    }
                    // Unlike the non-null branch, this uses the public setter. The ARUserID write
                    // rules of the current code therefore apply here.
                    this.ARUserID = String.Empty;
                }
            }
        }
        /// <summary>
        /// User ID captured after each fetch, insert and update. For note records, DeleteAccess
        /// compares it with the editing user.
        /// </summary>
        public String OriginalUserID { get; private set; }
        /// <summary>
        /// Bounds read by the ReverseAmount rule. ChargeBack_Start and MiscCharge_Start set them.
        /// </summary>
        public Decimal MinValue { get; set; }
        internal Decimal MaxValue { get; set; }

        public string CodeTypeID
        {
            get
            {
                // Code and type are joined with a dash; for example, ARCode 28 and ARType 0 give
                // "28-0".
                return $"{ARCode}-{ARType}";
            }
        }

        /// <summary>
        /// Managed property with no backing field. It is not written to tAR; only its UserID
        /// reaches the row, through ARUserID.
        /// </summary>
        private static readonly PropertyInfo<Security.Credential> _EditingUserProperty = RegisterProperty<Security.Credential>(p => p.EditingUser);
        /// <summary>
        /// Method descriptors that DeleteAccess guards. The two delete methods pass them to
        /// CanExecuteMethod.
        /// </summary>
        public static readonly MethodInfo MethodInfo_MarkAsDeleted = RegisterMethod(typeof(TAR), "MarkAsDeleted");
        public static readonly MethodInfo MethodInfo_MarkAsDeleted2 = RegisterMethod(typeof(TAR), "MarkAsDeleted2");

        private static readonly PropertyInfo<Int32> _aRTransNumberProperty = RegisterProperty<Int32>(p => p.ARTransNumber, String.Empty, RelationshipTypes.PrivateField);
        private Int32 _aRTransNumber = _aRTransNumberProperty.DefaultValue;
        /// <summary>
        /// Marks the primary key as an identity for data-bound tools. The value comes from
        /// SCOPE_IDENTITY in DataPortal_Insert.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public Int32 ARTransNumber
        {
            get { return GetProperty(_aRTransNumberProperty, _aRTransNumber); }
            internal set { SetProperty(_aRTransNumberProperty, ref _aRTransNumber, value); }
        }

        private static readonly PropertyInfo<Int32> _aRPatsNumberProperty = RegisterProperty<Int32>(p => p.ARPatsNumber, String.Empty, RelationshipTypes.PrivateField);
        private Int32 _aRPatsNumber = _aRPatsNumberProperty.DefaultValue;
        public Int32 ARPatsNumber
        {
            get { return GetProperty(_aRPatsNumberProperty, _aRPatsNumber); }
            set { SetProperty(_aRPatsNumberProperty, ref _aRPatsNumber, value); }
        }

        private static readonly PropertyInfo<DateTime> _aRSystemDateProperty = RegisterProperty<DateTime>(p => p.ARSystemDate, String.Empty, RelationshipTypes.PrivateField);
        private DateTime _aRSystemDate = _aRSystemDateProperty.DefaultValue;
        public DateTime ARSystemDate
        {
            get { return GetProperty(_aRSystemDateProperty, _aRSystemDate); }
            set { SetProperty(_aRSystemDateProperty, ref _aRSystemDate, value); }
        }

        private static readonly PropertyInfo<DateTime> _aRRecordDateProperty = RegisterProperty<DateTime>(p => p.ARRecordDate, String.Empty, RelationshipTypes.PrivateField);
        private DateTime _aRRecordDate = _aRRecordDateProperty.DefaultValue;
        public DateTime ARRecordDate
        {
            get { return GetProperty(_aRRecordDateProperty, _aRRecordDate); }
            set { SetProperty(_aRRecordDateProperty, ref _aRRecordDate, value); }
        }

        public static readonly PropertyInfo<String> _aRUserIDProperty = RegisterProperty<String>(p => p.ARUserID);
        public String ARUserID
        {
            get { return GetProperty(_aRUserIDProperty); }
            set { SetProperty(_aRUserIDProperty, value); }
        }

        private static readonly PropertyInfo<Int32> _aRCodeProperty = RegisterProperty<Int32>(p => p.ARCode, String.Empty, RelationshipTypes.PrivateField);
        private Int32 _aRCode = _aRCodeProperty.DefaultValue;
        public Int32 ARCode
        {
            get { return GetProperty(_aRCodeProperty, _aRCode); }
            set
            {
                SetProperty(_aRCodeProperty, ref _aRCode, value);
                // Changing the code immediately switches the rule set and re-checks all rules. No
                // case keeps ARCode writable after save, so on a saved record the SetProperty call
                // above refuses the change before this line runs.
                LoadRules(_aRCode);
            }
        }

        private static readonly PropertyInfo<Int32> _aRTypeProperty = RegisterProperty<Int32>(p => p.ARType, String.Empty, RelationshipTypes.PrivateField);
        private Int32 _aRType = _aRTypeProperty.DefaultValue;
        public Int32 ARType
        {
            get { return GetProperty(_aRTypeProperty, _aRType); }
            set { SetProperty(_aRTypeProperty, ref _aRType, value); }
        }

        private static readonly PropertyInfo<Decimal> _aRAmountProperty = RegisterProperty<Decimal>(p => p.ARAmount, String.Empty, RelationshipTypes.PrivateField);
        private Decimal _aRAmount = _aRAmountProperty.DefaultValue;
        public Decimal ARAmount
        {
            get { return GetProperty(_aRAmountProperty, _aRAmount); }
            set { SetProperty(_aRAmountProperty, ref _aRAmount, value); }
        }

        /// <summary>
        /// Restamped with DateTimer.Now by OnInserting and OnUpdating. The separate _dtmodfd_Sync
        /// field holds the value used for the concurrency check.
        /// </summary>
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, String.Empty, RelationshipTypes.PrivateField);
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        private static readonly PropertyInfo<Int32> _aRAuxRef1Property = RegisterProperty<Int32>(p => p.ARAuxRef1, String.Empty, RelationshipTypes.PrivateField);
        private Int32 _aRAuxRef1 = _aRAuxRef1Property.DefaultValue;
        public Int32 ARAuxRef1
        {
            get { return GetProperty(_aRAuxRef1Property, _aRAuxRef1); }
            set { SetProperty(_aRAuxRef1Property, ref _aRAuxRef1, value); }
        }

        private static readonly PropertyInfo<String> _noteProperty = RegisterProperty<String>(p => p.Note, String.Empty, (String)null, RelationshipTypes.PrivateField);
        private String _note = _noteProperty.DefaultValue;
        public String Note
        {
            get { return GetProperty(_noteProperty, _note); }
            set { SetProperty(_noteProperty, ref _note, value); }
        }

        private static readonly PropertyInfo<Int32> _colorProperty = RegisterProperty<Int32>(p => p.Color, String.Empty, RelationshipTypes.PrivateField);
        private Int32 _color = _colorProperty.DefaultValue;
        public Int32 Color
        {
            get { return GetProperty(_colorProperty, _color); }
            set { SetProperty(_colorProperty, ref _color, value); }
        }

        private static readonly PropertyInfo<String> _aRReferenceProperty = RegisterProperty<String>(p => p.ARReference, String.Empty, (String)null, RelationshipTypes.PrivateField);
        private String _aRReference = _aRReferenceProperty.DefaultValue;
        public String ARReference
        {
            get { return GetProperty(_aRReferenceProperty, _aRReference); }
            set { SetProperty(_aRReferenceProperty, ref _aRReference, value); }
        }

        /// <summary>
        /// Nullable. Null is sent to the database through ADOHelper.NullCheck, and Map reads a
        /// database null back as null.
        /// </summary>
        private static readonly PropertyInfo<Int32?> _insPolIDProperty = RegisterProperty<Int32?>(p => p.InsPolID, String.Empty, (Int32?)null, RelationshipTypes.PrivateField);
        private Int32? _insPolID = _insPolIDProperty.DefaultValue;
        public Int32? InsPolID
        {
            get { return GetProperty(_insPolIDProperty, _insPolID); }
            set { SetProperty(_insPolIDProperty, ref _insPolID, value); }
        }

        private static readonly PropertyInfo<Int32> _officeIDProperty = RegisterProperty<Int32>(p => p.OfficeID, String.Empty, RelationshipTypes.PrivateField);
        private Int32 _officeID = _officeIDProperty.DefaultValue;
        public Int32 OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        private static readonly PropertyInfo<Int32> _adjLineProperty = RegisterProperty<Int32>(p => p.AdjLine, String.Empty, RelationshipTypes.PrivateField);
        private Int32 _adjLine = _adjLineProperty.DefaultValue;
        public Int32 AdjLine
        {
            get { return GetProperty(_adjLineProperty, _adjLine); }
            set { SetProperty(_adjLineProperty, ref _adjLine, value); }
        }

        /// <summary>
        /// An amount carried next to ARAmount. The waive helpers move a charge's ARAmount here and
        /// set ARAmount to 0, and estimates and policy records keep their amount only here.
        /// </summary>
        private static readonly PropertyInfo<Decimal> _nonFinAmtProperty = RegisterProperty<Decimal>(p => p.NonFinAmt);
        public Decimal NonFinAmt
        {
            get { return GetProperty(_nonFinAmtProperty); }
            set { SetProperty(_nonFinAmtProperty, value); }
        }

        /// <summary>
        /// A value here marks the record as posted for every rule and delete path in this class.
        /// Factory.StartNewCore sets it to null.
        /// </summary>
        private static readonly PropertyInfo<Int32?> _eODHeaderProperty = RegisterProperty<Int32?>(p => p.EODHeader);
        public Int32? EODHeader
        {
            get { return GetProperty(_eODHeaderProperty); }
            set { SetProperty(_eODHeaderProperty, value); }
        }
        #endregion

        /// <summary>
        /// Loads the offsetting entries once and keeps them until OnUpdating clears the cache on
        /// the next update.
        /// </summary>
        public TARList OffSettingEntries()
        {
            if (_OffSettingEntries == null)
            {
                _OffSettingEntries = this.GetOffSettingEntries();
            }
            return _OffSettingEntries;
        }
        private TARList _OffSettingEntries;
        #region Methods

        /// <summary>
        /// Code 79 counts as verified only with ARType 2, and code 80 only with ARType 1. Every
        /// other code returns true whatever its type.
        /// </summary>
        public Boolean isVerified()
        {
            if (ARCode == (Int32)CodeType.NEW_CARD_HOLDER_NOT_PRESENT_DENTAL_79)
            {
                if (ARType != 2)
                    return false;
            }
            else if (ARCode == (Int32)CodeType.NEW_ACH_TRANSACTION_DENTAL_80)
            {
                if (ARType != 1)
                    return false;
            }

            return true;
        }

        public CodeType TransCode { get { return (CodeType)this.ARCode; } }

        public TARSubType TarSubType()
        {
            // Returns the first subtype whose code and type both match, or null when the pair is
            // not listed.
            return TARSubTypeList.All.FirstOrDefault(x => x.ARCode == this.ARCode && x.ARType == this.ARType);
        }

        public Boolean IsPatientPayment()
        {
            return TarSubType().IsPatientPayment();
        }
        public Boolean IsPatientDiscount()
        {
            // Compares against the fixed code 47 rather than a CodeType member.
            return ARCode == 47;
        }
        /// <summary>
        /// Confirmation flag read by RequireDeleteConfirmation. The delete methods set it just
        /// before Delete(), and OnCreating resets it.
        /// </summary>
        private bool iReallyWantToBeDeleted { get; set; }

        /// <summary>
        /// This is the way we do deletes.
        /// </summary>
        /// <param name="user"></param>
        /// <param name="claim"></param>
        public void MarkAsDeleted(
            Security.Credential user,
            TInsuranceInitialClaim claim = null)
        {
            // A posted record may still be deleted when it is a post-dated auto-pay or a future
            // estimate. When a claim is given, a preauthorization claim also allows it. Otherwise
            // a DPMSException stops the delete before anything changes.
            if (this.EODHeader.HasValue)
            {
                if (claim != null)
                {
                    if (!this.IsPostDatedAutoPay() && !IsFutureEstimate() && 
                        !claim.IsPreauth)                    
                        throw new DPMSException("Cannot delete posted transaction");

                }
                else
                {
                    if (!this.IsPostDatedAutoPay() && !IsFutureEstimate())
                        throw new DPMSException("Cannot delete posted transaction");
                }
            }

            // The three branches make the caller the editing user: it is loaded when ARUserID
            // differs from the caller, when no editing user is set, or when another one is set.
            // LoadProperty bypasses the write lock on EditingUser.
            if (ARUserID != user.UserID)
            {
                LoadProperty(_EditingUserProperty, user);
            }
            else if (EditingUser == null)
            {
                LoadProperty(_EditingUserProperty, user);
            }
            else if (EditingUser.UserID != user.UserID)
            {
                LoadProperty(_EditingUserProperty, user);
            }

            // Passing true makes CSLA throw when DeleteAccess denies, for example when a level-4
            // user tries to delete another user's note.
            base.CanExecuteMethod(MethodInfo_MarkAsDeleted, true);
            // The flag must be set before Delete() so that the delete-object rule grants
            // permission. Delete only marks the object; the row goes when Save runs
            // DataPortal_DeleteSelf.
            this.iReallyWantToBeDeleted = true;
            this.Delete();
        }

        /// <summary>
        /// Same outcome as MarkAsDeleted without a credential argument. It relies on the
        /// EditingUser already set, and it checks method permission before the posted-record test
        /// rather than after it.
        /// </summary>
        public void MarkAsDeleted2()
        {
            base.CanExecuteMethod(MethodInfo_MarkAsDeleted2, true);
            if (_EditingUserProperty == null)
                throw new Exception("Editing user not defined");
            if (EODHeader.HasValue && !this.IsPostDatedAutoPay() && !IsFutureEstimate())
                throw new DPMSException("Cannot delete posted transaction");

            this.iReallyWantToBeDeleted = true;
            this.Delete();
        }

        public Boolean IsAutoPayment()
        {
            // True for codes 79 and 80 only.
            return ARCode == (int)CodeType.NEW_CARD_HOLDER_NOT_PRESENT_DENTAL_79 ||
                ARCode == (int)CodeType.NEW_ACH_TRANSACTION_DENTAL_80;
        }
        public Boolean IsPostDatedAutoPay()
        {
            // Code 106 with ARType 1, 2 or 4. Type 3, for example, returns false.
            return this.TransCode == CodeType.POSTDATED_106 && (ARType == 1 || ARType == 2 || ARType == 4);
        }
        public Boolean IsFutureEstimate()
        {
            return this.TransCode == CodeType.NEW_DENTAL_ESTIMATE;
        }

        /// <summary>
        /// A shortened view of Note, passed through StringExtensions.Left with 125, and empty when
        /// Note is null. The setter writes the backing field directly, so no authorization, rule or
        /// property-change handling runs for it.
        /// </summary>
        public String ARNotes
        {
            get
            {
                if (_note == null) return String.Empty;
                return StringExtensions.Left(_note,125);
            }
            set
            {
                _note = value;
            }
        }

        public static Decimal RefundAmountRemaining(FinInfoFactory finFactory, FinLine TransactionBeingRefunded)
        {
            // Adds the amounts of all fin lines whose AdjLine points at the refunded transaction
            // to that transaction's own amount. Example: a -200 payment with linked lines of 50
            // and 30 leaves -200 + 80 = -120. With no linked lines, Sum gives 0 and the full
            // amount remains.
            Decimal ApplyAmount = finFactory.FinLines.Where(x => x.AdjLine == TransactionBeingRefunded.ArTransNumber).Sum(x => x.ArAmount);
            return TransactionBeingRefunded.ArAmount + ApplyAmount;
        }

        public static void Delete_TOCAdjustment(TAR tocAdjustment, Security.Credential user)
        {
            // Only TurnOverToCollections records with no unsaved edits are accepted.
            if (tocAdjustment.ARCode != (int)CodeType.NEW_TURN_OVER_TO_COLLECTIONS)
                throw new DPMSException("TAR record must be a TurnOverToCollections record.");
            if (tocAdjustment.IsDirty)
                throw new DPMSException("TurnOverToCollections must not be in an edited state before deleting.");
            // ARAuxRef1 holds the letter log key. When ParseIntNull yields no value, nothing is
            // deleted: neither the letter nor the adjustment.
            var qletterlog = tocAdjustment.ARAuxRef1.ParseIntNull();
            if (qletterlog != null)
            {
                int key = qletterlog.Value;
                // The letter log is deleted and saved first, then the adjustment goes through
                // MarkAsDeleted and its own Save.
                var letter = TLetterLog.GetByLetLogKey(key);
                letter.Delete();
                letter.Save();
                tocAdjustment.MarkAsDeleted(user);
                tocAdjustment.Save();
            }
        }

        public static void Delete_PostDatedPayment(TAR pdAdjustment, Security.Credential user)
        {
            // The record's code is not checked here, only that it has no pending edits.
            if (pdAdjustment.IsDirty)
                throw new DPMSException("PostDated Payment must not be in an edited state before deleting.");

            // Removes the auto-draft detail, then the auto-draft transaction found by this
            // record's ARTransNumber, and finally the record itself, saving each in turn.
            var autoDraftTran = TAutoDraftTransaction.GetByARTransNumber(pdAdjustment.ARTransNumber);
            TAutoDraftDetail autoDraftDetail = TAutoDraftDetail.GetByAutoDraftDetailNumber(autoDraftTran.AutoDraftDetailNumber);
            autoDraftDetail.Delete();
            autoDraftDetail.Save();

            autoDraftTran.Delete();
            autoDraftTran.Save();
            pdAdjustment.MarkAsDeleted(user);
            pdAdjustment.Save();
        }

        public static void Delete_DNSCharge(TAR pdAdjustment, Security.Credential user, bool changeApptToFuture)
        {
            if (pdAdjustment.IsDirty)
                throw new DPMSException("DNS Charget must not be in an edited state before deleting.");

            // When requested, the appointment whose ID is stored in ARAuxRef1 is reset to
            // TAppt.SCHD_CELL_NEW_APPT under the caller's user ID, with the note "DNS Reversal",
            // before the charge is deleted.
            if (changeApptToFuture)
            {
                var apt = TAppt.GetByApptid(pdAdjustment.ARAuxRef1);
                apt.UserName = user.UserID;
                apt.OtherNotes = "DNS Reversal";
                apt.Statcd = TAppt.SCHD_CELL_NEW_APPT; // future
                apt.Save();
            }
            // MarkAsDeleted applies the posted-record and permission checks, so a posted charge
            // throws here after the appointment has already been saved.
            pdAdjustment.MarkAsDeleted(user);
            pdAdjustment.Save();
        }

        public static TARList GetNotes(Int32 PatsNumber)
        {
            // The where clause uses named parameters taken from the StateBag entries and
            // ARPatsNumber. It returns both note codes for one patient.
            return TARList.Get(new TARCriteria
            {
                StateBag = {
                    { "finNote", (int)CodeType.NEW_FINANCIAL_NOTE_81 },
                    { "officeNote", (int)CodeType.NEW_FIN_OFFICE_NOTE_82 },
                },
                WhereClause = "where ArPatsNumber = @ARPatsNumber and (arcode = @finNote or arcode = @officeNote)",
                ARPatsNumber = PatsNumber
            });
        }

        public static void EditFutureTreatmentEstimate(int[] TxNumbers)
        {
            // For each AR transaction linked to any given treatment number, a record with ARCode
            // 87 gets NonFinAmt reset to the TxAmount sum of all treatments linked to it, not just
            // the ones passed in. It is then saved as the system user. Example: treatments of 120
            // and 80 give NonFinAmt 200.
            var txTarPair = TARTxLookupList.GetFromTxNumberArray(TxNumbers);
            // An empty array stops here, after the lookup has already run.
            if (TxNumbers.Any())
            {
                // Grouping by ARTransNumber processes each transaction once, even when several of
                // the given treatments point at it.
                var commaSepElems = txTarPair.GroupBy(r => new { r.ARTransNumber })
                    .Select(g => new { ARTransNumber = g.Key.ARTransNumber, TxLookup = g });

                foreach (var tar in commaSepElems)
                {
                    var TransItem = TAR.GetByARTransNumber(tar.ARTransNumber);
                    if (TransItem.ARCode == 87)
                    {
                        var txTarLookup = TARTxLookupList.Get(new TARTxLookupCriteria { ARTransNumber = TransItem.ARTransNumber }).ToArray();
                        var TxNums = TDentalTreatmentPlanList.GetByTxNumberArray(txTarLookup.Select(x => x.TxNumber).ToArray());
                        var TxAmount = TxNums.Sum(x => x.TxAmount);

                        TransItem.NonFinAmt = TxAmount;
                        TransItem.EditingUser = DPMS.Business.Security.Credential.SystemUser;
                        TransItem.Save();
                    }
                }
            }
        }

        public static void SaveNewPolicyID(int ArTransnumber, int newPolicyID, string strReference, DPMS.Business.Security.Credential editUser)
        {
            TAR saveme = TARList.GetByARTransNumber(ArTransnumber).FirstOrDefault();
            // EditingUser is set first so the editing-user rule passes. The InsPolID and
            // ARReference writes then obey the record's write rules: for code 75 both stay open
            // after save, and for code 3 only while ARType is 7 or 8.
            saveme.EditingUser = editUser;
            saveme.InsPolID = newPolicyID;
            saveme.ARReference = strReference;
            saveme.Save();
        }

        public static class Actions
        {
            /// <summary>
            /// Stop an Ins Check, and reverse all applied collections.
            /// </summary>
            /// <param name="insCheckTranNum"></param>
            public static AccountReceivable StopInsCheck(int insCheckTranNum, string arReference, Credential cred)
            {
                // The check is refused if it is missing, has unsaved edits, or does not have code
                // NEW_DENTAL_INS_PAYMENT_75.
                var insCheck = TARList.GetByARTransNumber(insCheckTranNum).FirstOrDefault();
                if (insCheck == null)
                {
                    throw DPMSException.NewDPMSException("Insurance check does not exists. '{0}'", insCheckTranNum);
                }
                if (insCheck.IsDirty)
                {
                    throw DPMSException.NewDPMSException("InsCheck is dirty and cannot be stopped. '{0}'", insCheck.ARTransNumber);
                }
                if (insCheck.TransCode != CodeType.NEW_DENTAL_INS_PAYMENT_75)
                {
                    throw DPMSException.NewDPMSException("StopInsCheck() must take in an Insurance Check. '{0}:{1}'", insCheck.ARTransNumber, insCheck.ARCode);
                }

                // The reversal is a type-1 stop-payment record for the same patient and policy
                // with the negated amount, so a 150 check gives -150. Its AdjLine points at the
                // check, which makes it an offsetting entry of the check.
                var reverseTran = Factory.StartNewCore(CodeType.NEW_STOP_INS_PAYMENT, 1, cred);
                reverseTran.ARPatsNumber = insCheck.ARPatsNumber;
                reverseTran.ARAmount = insCheck.ARAmount * -1;
                reverseTran.InsPolID = insCheck.InsPolID;
                reverseTran.ARReference = arReference;
                reverseTran.AdjLine = insCheck.ARTransNumber;
                // Saved before ReverseApplied so the reversal has its ARTransNumber. Save returns
                // the stored copy, which replaces the local reference.
                reverseTran = reverseTran.Save();
                TArApplyTo.ReverseApplied(insCheck, reverseTran);

                return reverseTran;
            }

            /// <summary>
            /// Wraps fetch, MarkAsDeleted and Save. It returns true with an empty message on
            /// success, and false with the exception's message on any failure, including a missing
            /// record.
            /// </summary>
            public static Boolean Delete_Generic(int arTransNumber, Security.Credential cred, out string message)
            {
                try
                {
                    TAR TARdelete = TAR.GetByARTransNumber(arTransNumber);
                    TARdelete.MarkAsDeleted(cred);
                    TARdelete.Save();
                    message = "";
                    return true;
                }
                catch (DPMSException dpmse)
                {
                    message = dpmse.Message;
                }
                catch (Exception ex)
                {
                    message = ex.Message;
                }
                return false;
            }
        }

        public static class Factory
        {
            /// <summary>
            /// Starts a new record stamped with the current time for both dates. This overload puts
            /// a plain name into ARUserID and sets no EditingUser, so the editing-user rule stays
            /// broken until a credential is assigned.
            /// </summary>
            public static TAR StartNewCore(CodeType ArCode, int ArType, string userName)
            {
                TAR newRecord = NewTAR();
                // EODHeader starts null, so the record begins unposted.
                newRecord.EODHeader = null;
                newRecord.ARSystemDate = DateTimer.Now;
                newRecord.ARRecordDate = DateTimer.Now;
                // ARCode is set before ARType, so LoadRules selects or builds the code's set while
                // ARType still has its default of 0.
                newRecord.ARCode = (int)ArCode;
                newRecord.ARType = ArType;
                newRecord.ARUserID = userName;

                return newRecord;
            }

            public static TAR StartNewCore(CodeType ArCode)
            {
                // ARType 0 and an empty user name.
                return StartNewCore(ArCode, 0, "");
            }

            public static TAR StartNewCore(CodeType ArCode, int ArType, Security.Credential cred)
            {
                TAR newRecord = NewTAR();
                newRecord.EODHeader = null;
                newRecord.ARSystemDate = DateTimer.Now;
                newRecord.ARRecordDate = DateTimer.Now;
                newRecord.ARCode = (int)ArCode;
                newRecord.ARType = ArType;
                // Assigning a credential copies its UserID into ARUserID and, because the record
                // is new, re-runs LoadRules for the code.
                newRecord.EditingUser = cred;

                return newRecord;
            }

            public static void StartNewCore(TAR tar)
            {
                // Only restamps both dates with one shared timestamp, so the two are equal. A
                // saved record is rejected.
                if (!tar.IsNew)
                    throw DPMSException.NewDPMSException("StartNewCore - NotNew");

                DateTime saveTime = DateTimer.Now;
                tar.ARSystemDate = saveTime;
                tar.ARRecordDate = saveTime;
            }

            public static TAR MiscCharge_Start(int PatsNumber)
            {
                // Code 28, type 0, with bounds 0 to 1000 stored in MinValue and MaxValue. No user
                // is set, so the caller must still assign EditingUser before saving.
                TAR item = StartNewCore(CodeType.NEW_MISC_ADJ_28, 0, "");
                item.MinValue = Decimal.Zero;
                item.MaxValue = 1000M;
                item.ARPatsNumber = PatsNumber;
                return item;
            }

            public static TAR ChargeBack_Start(TAR _CCTransaction)
            {
                TAR item = StartNewCore(CodeType.NEW_CHARGE_BACK_71, 1, "");
                item.MinValue = (decimal)0.00;
                // MaxValue is the negated sum of the card transaction's amount and its offsetting
                // entries. A -100 payment with no offsets gives 100; an offsetting 40 lowers it to
                // 60. ARAmount starts at the negated payment, and ARAuxRef1 links back to the card
                // transaction.
                item.MaxValue = (_CCTransaction.ARAmount + (from x in _CCTransaction.OffSettingEntries() select x.ARAmount).Sum()) * -1;
                item.ARPatsNumber = _CCTransaction.ARPatsNumber;
                item.ARReference = "";
                item.ARAmount = _CCTransaction.ARAmount * -1;
                item.ARNotes = "";
                item.ARAuxRef1 = _CCTransaction.ARTransNumber;
                return item;
            }

            public static TAR StartPendingRefund(int patsNumber, Decimal paymentAmount, String reference, Security.Credential userName)
            {
                // Code 7, type 20, with a fixed note and a new receipt number in ARAuxRef1.
                TAR pendingPatientRefund = StartNewCore(CodeType.NEW_REFUND_ADJ_7, 20, userName);
                pendingPatientRefund.ARPatsNumber = patsNumber;
                pendingPatientRefund.ARReference = reference;
                pendingPatientRefund.ARAmount = paymentAmount;
                pendingPatientRefund.ARNotes = "Pending CC Refund";
                pendingPatientRefund.ARAuxRef1 = PaymentReceiptCode.NewReceiptNumber();
                return pendingPatientRefund;
            }

            public static TAR StartInsurancePayment(String Reference, Security.Credential UserID, Int32 PatientID, Decimal TotalApplyAmount, Int32 PolicyID, String CheckID)
            {
                // Code 75, type 1. Convert.ToInt32 throws FormatException for a non-numeric
                // CheckID and turns null into 0. OnInserting sets OfficeID again from the same
                // config when the record is inserted.
                TAR item = StartNewCore(CodeType.NEW_DENTAL_INS_PAYMENT_75, 1, UserID);
                item.ARPatsNumber = PatientID;
                item.ARReference = Reference;
                item.ARAmount = TotalApplyAmount;
                item.ARAuxRef1 = Convert.ToInt32(CheckID);
                item.InsPolID = PolicyID;
                item.OfficeID = TConfig.Current.OfficeId;
                return item;
            }

            public static TAR GetLastTermReinVerifiedEditTrans(Int32 PolicyID, Int32 PatsNumber)
            {
                // Finds the latest record (highest ARTransNumber) for the patient and policy with
                // code 98 or 99 and type 0 or 2, filtering in memory after the fetch. It returns a
                // clone, so edits do not touch the listed object, or null when nothing matches.
                var ValidARCodes = new Int32[] { 99, 98 };
                var ValidARTypes = new Int32[] { 0, 2 };
                var qTarList = TARList.Get(new TARCriteria
                {
                    ARPatsNumber = PatsNumber, InsPolID = PolicyID,
                }).Where(r => ValidARCodes.Contains(r.ARCode) && ValidARTypes.Contains(r.ARType));

                var tar = qTarList.OrderBy(r => r.ARTransNumber).LastOrDefault();

                if (tar != null)
                    return tar.Clone();
                return null;
            }

            public static TAR StartNote(int PatsNumber, CodeType noteType, Security.Credential credential, string NoteText, int color)
            {
                // Only the two note codes are accepted; any other code throws ArgumentException
                // before a record is created.
                if (noteType != CodeType.NEW_FIN_OFFICE_NOTE_82 && noteType != CodeType.NEW_FINANCIAL_NOTE_81)
                    throw new ArgumentException("NoteType should be a 81 or 82.");

                TAR newA_R = StartNewCore(noteType, 1, credential);
                newA_R.ARPatsNumber = PatsNumber;
                newA_R.Note = NoteText;
                newA_R.Color = color;
                return newA_R;
            }

            public static TAR StartInsuranceDentalClaim(Insurance.TInsurancePol Policy, Personal.TPat Patient,
                Insurance.TInsuranceInitialClaim Claim,
              Decimal ARAmount, DateTime? dtRecord, Boolean blnIsAmend, Security.Credential User)
            {
                // The system user is used when User is null, and today's date when dtRecord is
                // null. Reference and notes both hold the claim number.
                var userLocal = User ?? Credential.SystemUser;
                TAR inst = TAR.Factory.StartNewCore(CodeType.NEW_INS_DENTAL_CLAIM_78, 1, userLocal);
                inst.InsPolID = Policy.PolicyID;
                inst.ARPatsNumber = Patient.PatsNumber;
                inst.ARRecordDate = dtRecord ?? DateTimer.Today;
                inst.ARReference = Claim.ClaimNumber.ToString(); //ref to insClaim
                // Math.Round with two places uses banker's rounding, so 10.125 becomes 10.12 and
                // 10.135 becomes 10.14.
                inst.ARAmount = Math.Round(ARAmount, 2);
                inst.ARNotes = Claim.ClaimNumber.ToString();
                inst.ARAuxRef1 = 0;

                return inst;
            }

            /// <summary>
            /// Unlike the Start methods, this one saves immediately and returns the saved copy. The
            /// amount must meet the code-28 minimum of 0.01, or Save fails validation.
            /// </summary>
            public static TAR AddNewMiscAdjustment(Int32 PatsNumber, Security.Credential User, String Reference, String Notes, Decimal Amount)
            {
                TAR newMiscAdjustment = StartNewCore(CodeType.NEW_MISC_ADJ_28, 0, User);
                newMiscAdjustment.ARPatsNumber = PatsNumber;
                newMiscAdjustment.ARReference = Reference;
                newMiscAdjustment.ARAmount = Amount;
                newMiscAdjustment.ARNotes = Notes;
                return newMiscAdjustment.Save();
            }

            public static TAR StartDNSCharge(Int32 patsNumber, String arReference, Decimal chargeAmount, Boolean WaiveCharge, Int32 ApptID)
            {
                TAR dnsCharge;
                var cred = Credential.SystemUser;
                // Waived charges are type 0 with ARAmount 0 and the charge kept in NonFinAmt.
                // Other charges are type 1 with the charge in ARAmount.
                if (WaiveCharge)
                {
                    dnsCharge = StartNewCore(CodeType.NEW_DNS_CHARGE_11, 0, cred);
                    dnsCharge.ARAmount = Decimal.Zero;
                    dnsCharge.NonFinAmt = chargeAmount;
                }
                else
                {
                    dnsCharge = StartNewCore(CodeType.NEW_DNS_CHARGE_11, 1, cred);
                    dnsCharge.ARAmount = chargeAmount;
                }
                // ARAuxRef1 stores the appointment ID that Delete_DNSCharge later reads.
                dnsCharge.ARAuxRef1 = ApptID;
                dnsCharge.ARPatsNumber = patsNumber;
                dnsCharge.ARReference = arReference;
                return dnsCharge;
            }

            public static TAR WaiveDNSCharge(TAR dnsCharge, Security.Credential cred)
            {
                // A posted charge cannot change its type or amount, so an offsetting code-11
                // type-2 record is created instead. An unposted charge is edited in place. In both
                // paths nothing happens unless ChargeUnapplier.Execute returns true.
                if (dnsCharge.EODHeader != null)
                {
                    if (ChargeUnapplier.Execute(dnsCharge))
                    {
                        var DNSAdj = TAR.Factory.StartNewCore(CodeType.NEW_DNS_CHARGE_11, 2, cred);
                        DNSAdj.ARPatsNumber = dnsCharge.ARPatsNumber;
                        // The new record starts at 0, so this stores the negated charge; for
                        // example, 25 becomes -25.
                        DNSAdj.ARAmount -= dnsCharge.ARAmount;
                        DNSAdj.AdjLine = dnsCharge.ARTransNumber;
                        DNSAdj = DNSAdj.Save();
                        var payApplier = new PaymentApplier(DNSAdj);
                        // The negative amount is applied back to the original charge as
                        // FinanceChargePaidBack, and then a DNS letter for the patient is saved.
                        payApplier.AddApplyTo(DNSAdj.ARAmount, null, dnsCharge.ARTransNumber, Apply_To_Type.FinanceChargePaidBack);
                        payApplier.Apply(DNSAdj);

                        TLetterLog.Factory.StartDNSLetter(dnsCharge.ARPatsNumber).Save();
                        return DNSAdj;
                    }
                }
                else
                {
                    if (ChargeUnapplier.Execute(dnsCharge))
                    {
                        // Type 0 and amount 0, with the old amount moved to NonFinAmt, give the
                        // same shape that StartDNSCharge makes for a waived charge. Code 11 keeps
                        // ARType and ARAmount writable until posting, so these writes are
                        // accepted.
                        dnsCharge.ARType = 0;
                        dnsCharge.EditingUser = cred;
                        dnsCharge.NonFinAmt = dnsCharge.ARAmount;
                        dnsCharge.ARAmount = 0;
                        dnsCharge = dnsCharge.Save();

                        TLetterLog.Factory.StartDNSLetter(dnsCharge.ARPatsNumber).Save();
                    }
                }
                // Reached after the in-place path and whenever the unapplier returns false, so a
                // null result does not tell those cases apart.
                return null;
            }

            public static TAR AddFinancialTxEstimateEntry(Int32 patsNumber, Decimal arAmount)
            {
                var credential = Credential.SystemUser;
                // A type-0 estimate saved at once, with the amount only in NonFinAmt and ARAmount
                // left at 0.
                TAR newTAR = StartNewCore(CodeType.NEW_DENTAL_ESTIMATE, 0, credential);
                newTAR.ARPatsNumber = patsNumber;
                newTAR.ARReference = String.Empty;
                newTAR.NonFinAmt = arAmount;
                newTAR.ARNotes = String.Empty;

                return newTAR.Save();
            }

            public static TAR StartCompletedDentalCharge(Personal.TPat pat, Decimal arAmount)
            {
                var cred = Credential.SystemUser;
                // Code 73, type 1, under the system user. It is not saved here.
                TAR newTAR = Factory.StartNewCore(CodeType.NEW_DENTAL_CODE_CHARGE_73, 1, cred);
                newTAR.ARPatsNumber = pat.PatsNumber;
                newTAR.ARReference = "";
                newTAR.ARAmount = arAmount;
                newTAR.ARNotes = "";
                newTAR.ARAuxRef1 = 0;
                newTAR.EditingUser = cred;
                return newTAR;
            }

            public static TAR StartReferralCredit(Personal.TPat pat, decimal arAmount, String reference, Security.Credential User)
            {
                // Code 4, type 1. The record is returned unsaved.
                TAR newTAR = StartNewCore(CodeType.NEW_REFERRAL_CREDIT_4, 1, User);
                newTAR.ARPatsNumber = pat.PatsNumber;
                newTAR.ARReference = reference;
                newTAR.ARAmount = arAmount;
                newTAR.ARNotes = "";
                newTAR.ARAuxRef1 = 0;

                return newTAR;
            }

            public static TAR StartGiftCertificate(Personal.TPat pat, decimal arAmount, String reference, Security.Credential User)
            {
                // Code 24, type 1. The record is returned unsaved.
                TAR newTAR = StartNewCore(CodeType.NEW_GIFT_CERTIFICATE_24, 1, User);

                newTAR.ARPatsNumber = pat.PatsNumber;
                newTAR.ARReference = reference;
                newTAR.ARAmount = arAmount;
                newTAR.ARNotes = "";

                newTAR.ARAuxRef1 = 0;

                return newTAR;
            }

            public static TAR AppointmentCancelCharge_Waive(TAR apptCancelChg, Security.Credential cred)
            {
                // Same two paths as WaiveDNSCharge but for code 86, without the letter. The
                // in-place path returns null and does not hand back the saved copy.
                if (apptCancelChg.EODHeader != null)
                {
                    if (ChargeUnapplier.Execute(apptCancelChg))
                    {
                        var DNSAdj = TAR.Factory.StartNewCore(CodeType.NEW_APPT_CANCEL_86, 2, cred);
                        DNSAdj.ARPatsNumber = apptCancelChg.ARPatsNumber;
                        DNSAdj.ARAmount -= apptCancelChg.ARAmount;
                        DNSAdj.AdjLine = apptCancelChg.ARTransNumber;
                        DNSAdj = DNSAdj.Save();
                        var payApplier = new PaymentApplier(DNSAdj);
                        payApplier.AddApplyTo(DNSAdj.ARAmount, null, apptCancelChg.ARTransNumber, Apply_To_Type.FinanceChargePaidBack);
                        payApplier.Apply(DNSAdj);

                        return DNSAdj;
                    }
                }
                else
                {
                    if (ChargeUnapplier.Execute(apptCancelChg))
                    {
                        apptCancelChg.ARType = 0;
                        apptCancelChg.EditingUser = cred;
                        apptCancelChg.NonFinAmt = apptCancelChg.ARAmount;
                        apptCancelChg.ARAmount = 0;
                        apptCancelChg.Save();
                    }
                }
                return null;
            }

            public static TAR StartReinstatePolicy(Insurance.TInsurancePol Policy, Personal.TPat Pat, string Reference, Security.Credential User)
            {
                // Code 99, type 0, with a zero amount and the policy ID attached.
                TAR item = StartNewCore(CodeType.NEW_REINSTATE_POLICY_99, 0, User);
                item.ARPatsNumber = Pat.PatsNumber;
                item.ARReference = Reference;
                item.ARAmount = 0;
                item.InsPolID = Policy.PolicyID;
                return item;
            }

            public static TAR StartSystemTerminatePolicy(Insurance.TInsurancePol Policy, Personal.TPat Pat, SysTermTypes TerminationType, Decimal Amount, string Reference, Security.Credential User)
            {
                // The termination kind becomes ARType, and the amount goes into NonFinAmt rather
                // than ARAmount.
                TAR item = StartNewCore(CodeType.NEW_SYSTEM_TERMINATE_POLICY, (int)TerminationType, User);
                item.ARPatsNumber = Pat.PatsNumber;
                item.ARReference = Reference;
                item.NonFinAmt = Amount;
                item.InsPolID = Policy.PolicyID;
                return item;
            }

            public static TAR StartTerminatePolicy(Insurance.TInsurancePol Policy, Personal.TPat Pat, TermReinStatus TerminationType, Decimal Amount, string Reference, Security.Credential User)
            {
                // Same shape as the system termination, under code 98.
                TAR item = StartNewCore(CodeType.NEW_TERMINATE_POLICY_98, (int)TerminationType, User);
                item.ARPatsNumber = Pat.PatsNumber;
                item.ARReference = Reference;
                item.NonFinAmt = Amount;
                item.InsPolID = Policy.PolicyID;
                return item;
            }

            public static TAR StartEFTNSFFee(int PatsNumber, int ARTransNumber, int EFTTransNumber)
            {
                var credential = Credential.SystemUser;
                // Code 10, type 0, under the system user. ARReference holds the given transaction
                // number as text, and the amount is TConfig.Current.NSFFee.
                var NSFArTrans = StartNewCore(CodeType.NEW_NSF_CHARGE_10, 0, credential);
                NSFArTrans.ARPatsNumber = PatsNumber;
                NSFArTrans.ARReference = ARTransNumber.ToString();
                // Doubled braces in the interpolated string give literal braces, so EFT 57 yields
                // "EFTNum{57} NSF".
                NSFArTrans.Note = $"EFTNum{{{EFTTransNumber}}} NSF";
                NSFArTrans.ARAmount = TConfig.Current.NSFFee;
                return NSFArTrans;
            }

            public static TAR StartEFTReversal(int PatsNumber, int ARTransNumber, int EFTTransNumber, decimal Amount, Credential User)
            {
                // The original transaction is fetched only to copy its reference. AdjLine then
                // points at it, which makes the reversal one of its offsetting entries.
                var reference = TAR.GetByARTransNumber(ARTransNumber).ARReference;
                var NSFArRev = StartNewCore(CodeType.NEW_NSF_REVERSAL_17, 0, User);
                NSFArRev.ARPatsNumber = PatsNumber;
                NSFArRev.Note = $"EFTNum{{{EFTTransNumber}}} NSF";
                NSFArRev.ARAmount = Amount;
                NSFArRev.ARReference = reference;
                NSFArRev.AdjLine = ARTransNumber;

                return NSFArRev;
            }
        }

        //Factory end
        #endregion Methods

        #region Data Access

        private const string OutOfDateMessage = "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.";

        internal TAR()
        {
        }

        /// <summary>
        /// Sets only the key, inside BypassPropertyChecks, so no rules or authorization run.
        /// </summary>
        internal TAR(Int32 aRTransNumber)
        {
            using (BypassPropertyChecks)
            {
                _aRTransNumber = aRTransNumber;
            }
        }

        internal TAR(SafeDataReader reader)
        {
            // Map also loads the code's rules and marks the record old.
            Map(reader);
        }

        protected override void AddBusinessRules()
        {
            // CSLA calls this when it builds the type's rules. The call into
            // AddBusinessValidationRules runs LoadRules for the current ARCode, which builds that
            // code's set on first use.
            base.AddBusinessRules();
            if (AddBusinessValidationRules())
                return;

            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_aRUserIDProperty));
            BusinessRules.AddRule(new MaxLength(_aRUserIDProperty, 20));
            BusinessRules.AddRule(new MaxLength(_aRAuxRef1Property, 50));
            BusinessRules.AddRule(new MaxLength(_aRReferenceProperty, 170));
            BusinessRules.AddRule(new MinValue<Decimal>(_aRAmountProperty, 10M));
        }

        public Boolean DisplayLineOnFinancialScreen(Boolean ShowFinNotes, Boolean ShowOfficeNote)
        {
            // Codes above 1000 and code 899 are hidden. Notes 81 and 82 follow the two flags, and
            // every other code, known or not, is shown.
            if (ARCode > 1000)
                return false;
            if (ARCode == 899)
                return false;

            switch ((CodeType)ARCode)
            {
                case CodeType.NEW_FINANCIAL_NOTE_81:
                    return ShowFinNotes;
                case CodeType.NEW_FIN_OFFICE_NOTE_82:
                    return ShowOfficeNote;
                default:
                    return true;
            }
        }

        public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
        {
            // Lets record-set code save through the ICRUD interface. It returns the saved copy.
            return this.Save();
        }

        public static TAR NewTAR()
        {
            // Runs DataPortal_Create locally, since it is marked RunLocal.
            return DataPortal.Create<TAR>();
        }

        public static TAR GetByARTransNumber(Int32 aRTransNumber)
        {
            // Each Get method throws when no row matches, because DataPortal_Fetch does. When
            // several rows match, the first row read is used.
            return DataPortal.Fetch<TAR>(new TARCriteria { ARTransNumber = aRTransNumber });
        }

        public static TAR GetByARTypeARCodeARTransNumberARPatsNumber(Int32 aRType, Int32 aRCode, Int32 aRTransNumber, Int32 aRPatsNumber)
        {
            return DataPortal.Fetch<TAR>(new TARCriteria { ARType = aRType, ARCode = aRCode, ARTransNumber = aRTransNumber, ARPatsNumber = aRPatsNumber });
        }

        public static TAR GetByARPatsNumberARTransNumber(Int32 aRPatsNumber, Int32 aRTransNumber)
        {
            return DataPortal.Fetch<TAR>(new TARCriteria { ARPatsNumber = aRPatsNumber, ARTransNumber = aRTransNumber });
        }

        public static TAR GetByARCodeARPatsNumberARTransNumber(Int32 aRCode, Int32 aRPatsNumber, Int32 aRTransNumber)
        {
            return DataPortal.Fetch<TAR>(new TARCriteria { ARCode = aRCode, ARPatsNumber = aRPatsNumber, ARTransNumber = aRTransNumber });
        }

        public static TAR GetByARTransNumberARCode(Int32 aRTransNumber, Int32 aRCode)
        {
            return DataPortal.Fetch<TAR>(new TARCriteria { ARTransNumber = aRTransNumber, ARCode = aRCode });
        }

        public static void DeleteTAR(Int32 aRTransNumber)
        {
            // Deletes by key through DataPortal_Delete without fetching the record into this call
            // first.
            DataPortal.Delete<TAR>(new TARCriteria { ARTransNumber = aRTransNumber });
        }

        public static Boolean Exists(TARCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        [RunLocal]
        protected override void DataPortal_Create()
        {
            // OnCreating clears the delete flag, and the rule check then reports the broken rules
            // of an empty record, such as the missing editing user.
            bool cancel = false;
            OnCreating(ref cancel);
            if (cancel) return;

            this.BusinessRules.CheckRules();
        }

        protected void DataPortal_Fetch(TARCriteria criteria)
        {
            // The where clause and its parameters both come from criteria.StateBag, so only the
            // criteria values that were set are filtered on.
            string commandText = String.Format("SELECT [ARTransNumber], [ARPatsNumber], [ARSystemDate], [ARRecordDate], [ARUserID], [ARCode], [ARType], [ARAmount], [dtmodfd], [ARAuxRef1], [Note], [Color], [ARReference], [InsPolID], [OfficeID], [AdjLine], NonFinAmt, [EODHeader] FROM [dbo].[tAR] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first row is mapped.
                        if (!reader.Read())
                            throw new Exception(String.Format("The record was not found in 'tAR' using the following criteria: {0}.", criteria));

                        Map(reader);
                    }
                }
            }

            // Records the loaded ARUserID as OriginalUserID.
            OnFetched();
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // OnInserting stamps Dtmodfd and OfficeID before the parameters are read, so the
            // stamped values are the ones stored.
            OnInserting(ref cancel);
            if (cancel) return;

            // The trailing SELECT reads back the identity key and the stored dtmodfd in the same
            // command.
            const string commandText = "INSERT INTO [dbo].[tAR] ([ARPatsNumber], [ARSystemDate], [ARRecordDate], [ARUserID], [ARCode], [ARType], [ARAmount], [dtmodfd], [ARAuxRef1], [Note], [Color], [ARReference], [InsPolID], [OfficeID], [AdjLine], NonFinAmt, [EODHeader]) VALUES (@ARPatsNumber, @ARSystemDate, @ARRecordDate, @ARUserID, @ARCode, @ARType, @ARAmount, @dtmodfd, @ARAuxRef1, @Note, @Color, @ARReference, @InsPolID, @OfficeID, @AdjLine, @NonFinAmt, @EODHeader);  SELECT [ARTransNumber], dtmodfd FROM [dbo].[tAR] WHERE ARTransNumber = SCOPE_IDENTITY()";
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddWithValue("@ARPatsNumber", ARPatsNumber);
                    command.Parameters.AddWithValue("@ARSystemDate", ARSystemDate);
                    command.Parameters.AddWithValue("@ARRecordDate", ARRecordDate);
                    command.Parameters.AddWithValue("@ARUserID", ARUserID);
                    command.Parameters.AddWithValue("@ARCode", ARCode);
                    command.Parameters.AddWithValue("@ARType", ARType);
                    command.Parameters.AddWithValue("@ARAmount", ARAmount);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@ARAuxRef1", ARAuxRef1);
                    // ADOHelper.NullCheck is used for the nullable columns Note, ARReference,
                    // InsPolID and EODHeader.
                    command.Parameters.AddWithValue("@Note", ADOHelper.NullCheck(Note));
                    command.Parameters.AddWithValue("@Color", Color);
                    command.Parameters.AddWithValue("@ARReference", ADOHelper.NullCheck(ARReference));
                    command.Parameters.AddWithValue("@InsPolID", ADOHelper.NullCheck(InsPolID));
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    command.Parameters.AddWithValue("@AdjLine", AdjLine);
                    command.Parameters.AddWithValue("@NonFinAmt", NonFinAmt);
                    command.Parameters.AddWithValue("@EODHeader", ADOHelper.NullCheck(EODHeader));

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                _aRTransNumber = reader.GetInt32("ARTransNumber");
                                // Seeds the value that the next update must find in the row.
                                _dtmodfd_Sync = reader.GetDateTime("dtmodfd");
                            }
                        }
                    }
                }
            }

            OnInserted();
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            // OnUpdating clears the offsetting cache, stamps a new Dtmodfd and, for note codes,
            // sets ARAuxRef1 to 1, all before the parameters are read.
            OnUpdating(ref cancel);
            if (cancel) return;

            string commandText = "UPDATE [dbo].[tAR]  SET [ARPatsNumber] = @ARPatsNumber, [ARSystemDate] = @ARSystemDate, [ARRecordDate] = @ARRecordDate,  [ARUserID] = @ARUserID, [ARCode] = @ARCode, [ARType] = @ARType, [ARAmount] = @ARAmount, [dtmodfd] = @dtmodfd, [ARAuxRef1] = @ARAuxRef1,  [Note] = @Note, [Color] = @Color, [ARReference] = @ARReference, [InsPolID] = @InsPolID, [OfficeID] = @OfficeID, [NonFinAmt] = @NonFinAmt, [AdjLine] = @AdjLine, [EODHeader] = @EODHeader  WHERE [ARTransNumber] = @ARTransNumber";
            // The row must still hold the dtmodfd this object last saw. A save from another object
            // in between changes it, and the update then matches no row.
            if (!AllowOutOfSyncUpdate)
                commandText += " AND [dtmodfd] = @dtmodfdsync";

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddWithValue("@ARTransNumber", ARTransNumber);
                    command.Parameters.AddWithValue("@ARPatsNumber", ARPatsNumber);
                    command.Parameters.AddWithValue("@ARSystemDate", ARSystemDate);
                    command.Parameters.AddWithValue("@ARRecordDate", ARRecordDate);
                    command.Parameters.AddWithValue("@ARUserID", ARUserID);
                    command.Parameters.AddWithValue("@ARCode", ARCode);
                    command.Parameters.AddWithValue("@ARType", ARType);
                    command.Parameters.AddWithValue("@ARAmount", ARAmount);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@ARAuxRef1", ARAuxRef1);
                    command.Parameters.AddWithValue("@Note", ADOHelper.NullCheck(Note));
                    command.Parameters.AddWithValue("@Color", Color);
                    command.Parameters.AddWithValue("@ARReference", ADOHelper.NullCheck(ARReference));
                    command.Parameters.AddWithValue("@InsPolID", ADOHelper.NullCheck(InsPolID));
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    command.Parameters.AddWithValue("@AdjLine", AdjLine);
                    command.Parameters.AddWithValue("@NonFinAmt", NonFinAmt);
                    command.Parameters.AddWithValue("@EODHeader", ADOHelper.NullCheck(EODHeader));
                    if (!AllowOutOfSyncUpdate)
                        command.Parameters.AddWithValue("@dtmodfdsync", _dtmodfd_Sync);

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Zero affected rows means either a missing row or a changed dtmodfd. Both
                        // are reported as a DBConcurrencyException.
                        if (reader.RecordsAffected == 0)
                            throw new DBConcurrencyException(OutOfDateMessage);

                        // The sync value becomes the value just written, so a later save from this
                        // same object still matches the row.
                        _dtmodfd_Sync = Dtmodfd;
                    }
                }
            }

            OnUpdated();
        }

        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by this record's key. OnDeleting runs first inside DataPortal_Delete.
            DataPortal_Delete(new TARCriteria(_aRTransNumber));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TARCriteria criteria)
        {
            bool cancel = false;
            // OnDeleting refuses records with offsetting entries and removes dependent rows before
            // the tAR row goes.
            OnDeleting(criteria, ref cancel);
            if (cancel) return;

            string commandText = String.Format("DELETE FROM [dbo].[tAR] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // A delete that removes no row is reported as a concurrency error with the
                    // shared message.
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException(OutOfDateMessage);
                }
            }
        }

        private void Map(SafeDataReader reader)
        {
            // Fields are filled inside BypassPropertyChecks, so no rules or authorization run
            // while loading. ARUserID, NonFinAmt and EODHeader go through their setters because
            // they have no backing fields.
            using (BypassPropertyChecks)
            {
                _aRTransNumber = reader.GetInt32("ARTransNumber");
                _aRPatsNumber = reader.GetInt32("ARPatsNumber");
                _aRSystemDate = reader.GetDateTime("ARSystemDate");
                _aRRecordDate = reader.GetDateTime("ARRecordDate");
                ARUserID = reader.GetString("ARUserID");
                _aRCode = reader.GetInt32("ARCode");
                _aRType = reader.GetInt32("ARType");
                _aRAmount = reader.GetDecimal("ARAmount");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _aRAuxRef1 = reader.GetInt32("ARAuxRef1");
                _note = reader.GetString("Note");
                _color = reader.GetInt32("Color");
                _aRReference = reader.GetString("ARReference");
                // InsPolID and EODHeader are read with a null check. For the other columns
                // SafeDataReader returns default values in place of nulls.
                _insPolID = reader.IsDBNull("InsPolID") ? (Int32?)null : reader.GetInt32("InsPolID");
                _officeID = reader.GetInt32("OfficeID");
                _adjLine = reader.GetInt32("AdjLine");
                NonFinAmt = reader.GetDecimal("NonFinAmt");
                // The concurrency value starts as the stored dtmodfd.
                _dtmodfd_Sync = reader.GetDateTime("dtmodfd");
                EODHeader = reader.IsDBNull("EODHeader") ? (Int32?)null : reader.GetInt32("EODHeader");
            }

            // Rules are loaded before MarkOld. The rule check therefore runs on the loaded values,
            // and the write locks take effect as soon as the record is old.
            OnMapped();
            MarkOld();
        }

        private void OnCreating(ref bool cancel)
        {
            iReallyWantToBeDeleted = false;
        }

        private void OnFetched()
        {
            OriginalUserID = ARUserID;
        }

        private void OnMapped()
        {
            LoadRules(ARCode);
        }

        private void OnInserting(ref bool cancel)
        {
            // These go through their setters and are accepted, because the record is still new at
            // insert time.
            Dtmodfd = DateTimer.Now;
            OfficeID = TConfig.Current.OfficeId;
        }

        private void OnInserted()
        {
            OriginalUserID = ARUserID;
        }

        private void OnUpdating(ref bool cancel)
        {
            // Cleared so that OffSettingEntries reloads after the save.
            _OffSettingEntries = null;
            Dtmodfd = DateTimer.Now;
            // Note records get ARAuxRef1 set to 1 on every update. Codes 81 and 82 keep ARAuxRef1
            // writable after save, so the setter accepts the write.
            if (ARCode == (int)CodeType.NEW_FINANCIAL_NOTE_81 || ARCode == (int)CodeType.NEW_FIN_OFFICE_NOTE_82)
                ARAuxRef1 = 1;
        }

        private void OnUpdated()
        {
            OriginalUserID = ARUserID;
        }

        private void OnDeleting(TARCriteria criteria, ref bool cancel)
        {
            // Any record whose AdjLine points at this one blocks the delete.
            if (GetOffSettingEntries().Count != 0)
                throw new DPMSException("Cannot delete a transaction that has an offsetting entry.");

            // An unposted code-7 record also removes its pending refund entry, found by
            // transaction number.
            if (ARCode == (int)CodeType.NEW_REFUND_ADJ_7 && !EODHeader.HasValue)
            {
                var pendingRefund = TRefundsPendingList.GetByTransNumber(ARTransNumber).FirstOrDefault();
                if (pendingRefund != null)
                {
                    pendingRefund.Delete();
                    pendingRefund.Save();
                }
            }

            // Removes every apply-to row that names this record through ArTransNumber,
            // AppToArTrans or ReversalID, saving each one separately.
            foreach (TArApplyTo applied in TArApplyToList.Get(new TArApplyToCriteria { ArTransNumber = ARTransNumber }))
            {
                applied.Delete_Internal(true);
                applied.Save();
            }

            foreach (TArApplyTo appliedTo in TArApplyToList.Get(new TArApplyToCriteria { AppToArTrans = ARTransNumber }))
            {
                appliedTo.Delete_Internal(true);
                appliedTo.Save();
            }

            foreach (TArApplyTo reversal in TArApplyToList.Get(new TArApplyToCriteria { ReversalID = ARTransNumber }))
            {
                reversal.Delete_Internal(true);
                reversal.Save();
            }
        }

        #endregion Data Access
    }

    //Namespace end
}
