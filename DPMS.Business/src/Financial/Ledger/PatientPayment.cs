/*
 * Wraps one patient payment ledger record (TAR) together with the payment-type choices a user may
 * pick and the family's auto-draft headers. One constructor starts a new dental payment for a
 * patient. The other loads an existing payment and, for the auto-pay code, looks up its auto-draft
 * header. The PaymentType setter checks a requested sub-type against PaymentTypes before changing
 * the record's code and type. The list properties build option lists from fixed code/type pairs,
 * configuration and the loaded headers. PostAutoDraft records a payment as a one-time auto-draft
 * detail plus a link row.
 */
using Csla.Data;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DPMS.Business.Financial.Ledger {
	public class PatientPayment {
		public TAR tarRecord { get; set; }

		public TAutoDraftHeaderList AutoDraftHeaders { get; set; }

		public int Header { get; set; }

		/// <summary>
		/// Retrieves or sets what type this payment is and changes it accordingly. 
		/// </summary>
		public TARSubType PaymentType {
			get {
				return tarRecord.TarSubType();
			}
			// Does nothing when code and type already match. A saved record rejects any change,
			// and a new one accepts only the cases below.
			set {
				if ((tarRecord.ARCode != value.ARCode || tarRecord.ARType != value.ARType)) {
					if (tarRecord.IsNew){
						// Code 92 with type 4 is accepted without consulting PaymentTypes.
						if(value.ARCode == 92 && value.ARType == 4) {
							tarRecord.ARCode = value.ARCode;
							tarRecord.ARType = value.ARType;
							return;
						}
						else if((from x in PaymentTypes where x.Value.Key == PayType.Regular && x.Value.Value == (object)value select x).Any()) {
							tarRecord.ARCode = value.ARCode;
							tarRecord.ARType = value.ARType;
						}
						else {
							throw DPMSException.NewDPMSException("Not a valid payment type for this transaction");
						}
					}
					else {
						throw DPMSException.NewDPMSException("Can not change type after saved");
					}
				}
			}
		}

		/// <summary>
		/// Starts an unsaved record, so PaymentType can still be changed. Headers are looked up by
		/// the patient's bill-party number.
		/// </summary>
		public PatientPayment(TPat Patient) {
			tarRecord = TAR.Factory.StartNewCore(CodeType.NEW_DENTAL_PAYMENT_74);
			tarRecord.ARPatsNumber = Patient.PatsNumber;
			AutoDraftHeaders = TAutoDraftHeaderList.GetActiveForFamily((int)Patient.PatsBillPartyNumber);
		}

		public PatientPayment(int ExistingPayment) {
			tarRecord = TAR.GetByARTransNumber(ExistingPayment);
			var x = TPat.GetByPatsNumber(tarRecord.ARPatsNumber);
			AutoDraftHeaders = TAutoDraftHeaderList.GetActiveForFamily((int)x.PatsBillPartyNumber);

			// For an auto-pay payment, Header comes from its first auto-draft transaction, and a
			// payment with none throws. For other codes Header stays 0.
			if(tarRecord.ARCode == (int)CodeType.AUTOPAY_106) {
				var list = TAutoDraftTransactionList.GetByARTransNumber(tarRecord.ARTransNumber);
				if(list.Count == 0) {
					throw new System.Exception("AutoDraft not configured properly");
				}
				Header = list[0].AutoDraftHeaderNumber;
			}
		}

		/// <summary>
		/// A new list is built on each read. For code 106, type 1 keeps the non-ACH headers and
		/// type 2 keeps the ACH headers; any other code or type gives an empty list.
		/// </summary>
		public List<TAutoDraftHeader> AutoDraftHeadersDataSource {
			get {
				List<TAutoDraftHeader> result = new List<TAutoDraftHeader>();

				if (tarRecord.ARCode == (int)CodeType.AUTOPAY_106 && tarRecord.ARType == 1) {
					result = (from x in AutoDraftHeaders where !(x.IsACHAccountType()) select x).ToList();
				}
				else if (tarRecord.ARCode == (int)CodeType.AUTOPAY_106 && tarRecord.ARType == 2) {
					result = (from x in AutoDraftHeaders where (x.IsACHAccountType()) select x).ToList();
				}

				return result;
			}
		}

		/// <summary>
		/// Uses tar.ARTransNumber, so the record must already have its transaction number. The
		/// detail is a single, non-recurring draft of the payment amount starting on the record
		/// date.
		/// </summary>
		public static void PostAutoDraft(TAR tar, int tADH) {
			var tAutoDraftDetail = TAutoDraftDetail.NewTAutoDraftDetail();
			tAutoDraftDetail.AutoDraftHeaderNumber = tADH;
			tAutoDraftDetail.PatsNumber = tar.ARPatsNumber;
			tAutoDraftDetail.MonthlyPayment = false;
			tAutoDraftDetail.AmountDue = false;
			tAutoDraftDetail.OtherAmount = false;
			tAutoDraftDetail.Amount = tar.ARAmount;
			tAutoDraftDetail.Recurring = false;
			tAutoDraftDetail.AutoDraftStartDate = tar.ARRecordDate;
			tAutoDraftDetail.NumberOfPayments = 1;
			tAutoDraftDetail.StopAtRetainerBalance = false;
			tAutoDraftDetail.PayOutBalance = false;
			tAutoDraftDetail.UserID = tar.ARUserID;
			// Saved first because the link row below needs the detail number from the returned
			// instance.
			tAutoDraftDetail = tAutoDraftDetail.Save();

			var tADT = TAutoDraftTransaction.NewTAutoDraftTransaction();
			tADT.ARTransNumber = tar.ARTransNumber;
			tADT.AutoDraftDetailNumber = tAutoDraftDetail.AutoDraftDetailNumber;
			tADT.AutoDraftHeaderNumber = tADH;
			tADT.Save();

		}

		/// <summary>
		/// Tells which kind of object a PaymentTypes entry carries: a TARSubType for Regular, a
		/// header number for Autopay.
		/// </summary>
		public enum PayType {
			Regular = 0,
			Autopay = 1
		}

		/// <summary>
		/// A new list is built on each read. The offline card entries appear only when
		/// ConfigPreAuthCreditCards is false. Each active credit-card header adds one Autopay entry
		/// labelled with its card description and last four digits.
		/// </summary>
		public List<KeyValuePair<string, KeyValuePair<PayType, object>>> PaymentTypes {
			get {
				var l = new List<KeyValuePair<string, KeyValuePair<PayType, object>>>();

				l.Add(new KeyValuePair<string, KeyValuePair<PayType, object>>("Cash", new KeyValuePair<PayType, object>(PayType.Regular, TARSubTypeList.Filter(74, 1))));
				l.Add(new KeyValuePair<string, KeyValuePair<PayType, object>>("Check", new KeyValuePair<PayType, object>(PayType.Regular, TARSubTypeList.Filter(74, 2))));
				l.Add(new KeyValuePair<string, KeyValuePair<PayType, object>>("Credit Card", new KeyValuePair<PayType, object>(PayType.Regular, TARSubTypeList.Filter(92, 20))));
				l.Add(new KeyValuePair<string, KeyValuePair<PayType, object>>("Third Party Financing", new KeyValuePair<PayType, object>(PayType.Regular, TARSubTypeList.Filter(74, 10))));
				if (!TConfig.Current.ConfigPreAuthCreditCards) {
					l.Add(new KeyValuePair<string, KeyValuePair<PayType, object>>("Offline Visa", new KeyValuePair<PayType, object>(PayType.Regular, TARSubTypeList.Filter(74, 3))));
					l.Add(new KeyValuePair<string, KeyValuePair<PayType, object>>("Offline Master Card", new KeyValuePair<PayType, object>(PayType.Regular, TARSubTypeList.Filter(74, 4))));
					l.Add(new KeyValuePair<string, KeyValuePair<PayType, object>>("Offline Discover", new KeyValuePair<PayType, object>(PayType.Regular, TARSubTypeList.Filter(74, 5))));
					l.Add(new KeyValuePair<string, KeyValuePair<PayType, object>>("Offline Amex", new KeyValuePair<PayType, object>(PayType.Regular, TARSubTypeList.Filter(74, 6))));
				}

				foreach (var header in (from x in AutoDraftHeaders where x.AutoDraftType == (int)AutoDraftTypes.CREDIT_CARD && x.AccountActive select x)) {
					l.Add(new KeyValuePair<string, KeyValuePair<PayType, object>>(string.Format("AutoPay:{0}-{1}", header.CreditCardTypeDesc, header.CreditCardLastFour), new KeyValuePair<PayType, object>(PayType.Autopay, header.AutoDraftHeaderNumber)));
				}

				return l;
			}
		}

		/// <summary>
		/// Every auto-pay card maps to the same 92/4 sub-type, and the header number appears only
		/// inside the label text.
		/// </summary>
		public List<KeyValuePair<TARSubType, string>> PaymentTypes_old {
			get {
				List<KeyValuePair<TARSubType, string>> l = new List<KeyValuePair<TARSubType, string>>();
				l.Add(new KeyValuePair<TARSubType, string>(TARSubTypeList.Filter(74, 1), "Cash"));
				l.Add(new KeyValuePair<TARSubType, string>(TARSubTypeList.Filter(74, 2), "Check"));
				l.Add(new KeyValuePair<TARSubType, string>(TARSubTypeList.Filter(92, 20), "Credit Card"));
				if (!TConfig.Current.ConfigPreAuthCreditCards) {
					l.Add(new KeyValuePair<TARSubType, string>(TARSubTypeList.Filter(92, 3), "Offline Visa"));
					l.Add(new KeyValuePair<TARSubType, string>(TARSubTypeList.Filter(74, 4), "Offline Master Card"));
					l.Add(new KeyValuePair<TARSubType, string>(TARSubTypeList.Filter(74, 5), "Offline Discover"));
					l.Add(new KeyValuePair<TARSubType, string>(TARSubTypeList.Filter(74, 6), "Offline Amex"));
				}

				var AutoPayCards = from x in AutoDraftHeaders where x.AutoDraftType == (int)AutoDraftTypes.CREDIT_CARD && x.AccountActive select x;
				foreach (TAutoDraftHeader ticc in AutoPayCards) {
					l.Add(new KeyValuePair<TARSubType, string>(TARSubTypeList.Filter(92, 4), string.Format("AutoPay:{0}-{1}-{2}", ticc.CreditCardTypeDesc, ticc.CreditCardLastFour, ticc.AutoDraftHeaderNumber)));
				}

				return l;
			}
		}

		/// <summary>
		/// Has at most two entries: 106/2 if any header has AutoDraftType 1, and 106/1 if any has
		/// type 2. Inactive headers count too, since AccountActive is not checked.
		/// </summary>
		public List<KeyValuePair<TARSubType, string>> PostDatedPaymentTypes {
			get {
				List<KeyValuePair<TARSubType, string>> l = new List<KeyValuePair<TARSubType, string>>();
				var AutoPayAccount = (from x in AutoDraftHeaders where x.AutoDraftType == 1 select x).FirstOrDefault();
				if (AutoPayAccount != null) {
					l.Add(new KeyValuePair<TARSubType, string>(TARSubTypeList.Filter(106, 2), "Auto Payment - Account"));
				}

				var AutoPayCard = (from x in AutoDraftHeaders where x.AutoDraftType == 2 select x).FirstOrDefault();
				if (AutoPayCard != null) {
					l.Add(new KeyValuePair<TARSubType, string>(TARSubTypeList.Filter(106, 1), "Auto Payment - Card"));
				}
				return l;
			}
		}
	}
}
