using System;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Security;
using Xunit;

namespace DPMS.Tests.Business
{
    /// <summary>
    /// The rules a new ledger entry (TAR) must meet before it can be saved, as the payment screens
    /// start one: a patient payment is a negative amount on a patient, entered by a user.
    /// </summary>
    public class LedgerEntryRulesTests
    {
        private static TAR CashPayment(decimal amount)
        {
            var payment = TAR.Factory.StartNewCore(CodeType.NEW_DENTAL_PAYMENT_74, 1, Credential.SystemUser);
            payment.ARPatsNumber = 42;
            payment.ARAmount = amount;
            return payment;
        }

        [Fact]
        public void PatientPayment_IsValidAsANegativeAmount()
        {
            var payment = CashPayment(-50m);

            Assert.True(payment.IsValid, payment.BrokenRulesCollection.ToString());
        }

        [Fact]
        public void PatientPayment_OfZeroOrMore_IsRefused()
        {
            var payment = CashPayment(50m);

            Assert.False(payment.IsValid);
            Assert.Throws<global::Csla.Rules.ValidationException>(() => payment.Save());
        }

        [Fact]
        public void BankDraftPayment_DatedTomorrow_IsRefused()
        {
            var draft = TAR.Factory.StartNewCore(CodeType.NEW_ACH_TRANSACTION_DENTAL_80, 1, Credential.SystemUser);
            draft.ARPatsNumber = 42;
            draft.ARAmount = -50m;
            draft.ARRecordDate = DateTimer.Today.AddDays(1);

            Assert.False(draft.IsValid);
        }

        [Fact]
        public void Payment_WithoutPatientOrEditingUser_IsInvalid()
        {
            var noPatient = CashPayment(-50m);
            noPatient.ARPatsNumber = 0;
            Assert.False(noPatient.IsValid);

            var noUser = TAR.Factory.StartNewCore(CodeType.NEW_DENTAL_PAYMENT_74, 1, "frontdesk");
            noUser.ARPatsNumber = 42;
            noUser.ARAmount = -50m;
            Assert.False(noUser.IsValid);
        }
    }
}
