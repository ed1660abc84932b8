/*
 * Loads the line items of one existing discount transaction through a stored procedure, lets a
 * caller edit each item's discount, and posts the differences as a new discount transaction. The
 * constructor reads the original TAR record and fills the item list. Save compares each item's
 * edited DiscAmount with the amount first read and builds an apply-to record for each changed
 * line. When all of them validate, it saves a new TAR whose amount is their sum, then saves each
 * apply-to record against the new transaction number.
 */
using Csla.Data;
using DPMS.Business.Security;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DPMS.Business.Financial.Discounts {
	public class DiscountAdjustmentEdit {
		private readonly DiscountAdjustmentEditItemList _DataSource;
		public DiscountAdjustmentEditItemList DataSource {
			get {
				return _DataSource;
			}
		}
		private readonly Credential _Credential;
		/// <summary>
		/// Source of the patient, AR type and insurance policy copied onto the adjustment
		/// transaction in Save.
		/// </summary>
		private readonly TAR _OriginialDiscount;
		public string Original_Discount_ArReference {
			get {
				return _OriginialDiscount.ARReference;
			}
		}

		public DiscountAdjustmentEdit(int ArTransNumber, Credential cred) {
			_OriginialDiscount = TAR.GetByARTransNumber(ArTransNumber);
			_Credential = cred;

			_DataSource = new DiscountAdjustmentEditItemList(ArTransNumber);
		}

		/// <summary>
		/// Comments becomes the new transaction's ARReference. With no changed items the list is
		/// empty, and All is true for an empty sequence, so a transaction with an amount of zero is
		/// still saved.
		/// </summary>
		public void Save(string Comments) {
			var tArApplyTo = new List<TArApplyTo>();
			foreach (var item in _DataSource) {
				if (item.OrigDiscAmount != item.DiscAmount) {
					var a = TArApplyTo.NewTArApplyTo();
					a.AppToArTrans = item.AppToApplyToTran;
					a.AppToTxNumber = item.AppToTxNum;
					// Stores only the change: original -20 edited to -15 gives 20 + -15 = 5.
					a.Amount = ((-1 * item.OrigDiscAmount) + item.DiscAmount);

					tArApplyTo.Add(a);
				}
			}

			// If any record fails validation, nothing is saved and no error is raised.
			if (tArApplyTo.All(x => x.IsValid)) {
				var tar = TAR.Factory.StartNewCore(CodeType.NEW_DISCOUNT_3, _OriginialDiscount.ARType, _Credential);
				tar.ARPatsNumber = _OriginialDiscount.ARPatsNumber;
				tar.ARAmount = tArApplyTo.Sum(x => x.Amount);
				tar.InsPolID = _OriginialDiscount.InsPolID;
				tar.ARReference = Comments;
				// Save returns the persisted instance, so the result is reassigned to read the
				// ARTransNumber used for each apply-to record.
				tar = tar.Save();

				foreach (var item in tArApplyTo) {
					item.ArTransNumber = tar.ARTransNumber;
					item.Save();
				}
			}

		}

		/// <summary>
		/// Holds one item per row in the order the procedure returns them; no rows gives an empty
		/// list.
		/// </summary>
		public class DiscountAdjustmentEditItemList : List<DiscountAdjustmentEditItem> {
			internal DiscountAdjustmentEditItemList(int DiscountTransactionNumber) {
				using (var cn = new SqlConnection(ADOHelper.ConnectionString)) {
					cn.Open();
					using (var cmd = new SqlCommand("usp_DiscountAdjustment_Edit", cn)) {
						cmd.CommandType = System.Data.CommandType.StoredProcedure;
						cmd.Parameters.AddWithValue("@DiscountTranNum", DiscountTransactionNumber);

						using (var reader = new SafeDataReader(cmd.ExecuteReader())) {
							if (reader.Read()) {
								do {
									Add(new DiscountAdjustmentEditItem(reader));
								} while (reader.Read());
							}

						}
					}
				}
			}
		}

		public class DiscountAdjustmentEditItem {
			public DateTime TxDate { get; private set; }
			public string Patient { get; private set; }
			public string Reference { get; private set; }
			private decimal _DiscAmount;
			/// <summary>
			/// The stored value is never positive and never larger in size than ProcAmount.
			/// </summary>
			public decimal DiscAmount {
				get {
					return _DiscAmount;
				}
				set {
					if (value > 0) {
						value *= -1;   //All decimal numbers must be negative.
					}
					// With ProcAmount 100, setting 150 becomes -150, then -150 + 100 < 0 clamps it
					// to -100; setting 30 gives -30.
					if ((value + ProcAmount) < 0) {
						value = ProcAmount * -1;    //The Adjustment Amount / Flex.Units is no greater than the Proceduce Amount - Never get a Positive Discount
					}

					this._DiscAmount = value;    //If set to "0", it will remove the existing adjustment.;
				}
			}

			public decimal OrigDiscAmount { get; private set; }
			public decimal ProcAmount { get; private set; }

			public int AppToArTransNumber { get; private set; }
			public int AppToApplyToTran { get; private set; }
			public int AppToTxNum { get; private set; }

			internal DiscountAdjustmentEditItem(SafeDataReader reader) {
				this.TxDate = reader.GetDateTime("TxDate");
				this.Patient = reader.GetString("Patient");
				this.Reference = reader.GetString("Reference");
				// Assigned to the field directly, so the setter's sign and clamp rules are not
				// applied to the loaded value.
				this._DiscAmount = reader.GetDecimal("DiscAmount");
				// Read from the same column as DiscAmount, so an unedited item equals its original
				// and Save skips it.
				this.OrigDiscAmount = reader.GetDecimal("DiscAmount");
				this.ProcAmount = reader.GetDecimal("ProcAmount");

				this.AppToArTransNumber = reader.GetInt32("AppTo_ArTransNumber");
				this.AppToApplyToTran = reader.GetInt32("AppTo_AppToArTrans");
				this.AppToTxNum = reader.GetInt32("AppTo_AppToTxNumber");
			}
		}
	}
}
