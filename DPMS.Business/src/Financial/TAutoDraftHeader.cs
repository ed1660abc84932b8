/*
 * Holds one automatic-draft payment setup, either a bank (ACH) account or a credit card, as a CSLA
 * editable object mapped to the tAutoDraftHeader table. Bank account and routing numbers are
 * stored as Rijndael ciphertext through the static EncryptField/DecryptField helpers. The
 * credential passed to SetUser decides whether the account number is shown decrypted or masked,
 * and whether a saved record may be written. AutoDraftRequirement applies either the bank rule set
 * or the card rule set, chosen by AutoDraftType. Before a card record is inserted, and before an
 * active card record with a newly typed number is updated, the card details go to an
 * IPaymentClient. The returned token and masked number replace InstitutionName and
 * CreditCardNumber before the SQL runs, and Map loads rows straight into the backing fields.
 */
using ADO = Pritavik.Data.SmileLink;
using System;
using System.Collections.Generic;
using Csla;
using Csla.Core;
using Csla.Data;
using Pritavik.SystemServices.Encryption;
using System.Linq;
using DPMS.Business.Interfaces;
using DPMS.Business.Maint;
using DPMS.Business.Utilities;
using System.Data.SqlClient;
using DPMS.Business.PaymentGatewayClient;
using Microsoft.Extensions.DependencyInjection;
using Pritavik.Lib.PaymentGateway;
using System.Data;
using System.Globalization;
using Csla.Rules;
using Csla.Rules.CommonRules;

namespace DPMS.Business.Financial
{
	[Serializable()]
	public class TAutoDraftHeader : BusinessBase<TAutoDraftHeader>, ICRUD
	{
		#region Business Methods
		/// <summary>
		/// Backing field for the user-level view of the bank account number. The getter never reads
		/// it; it works from _eFTAccountNumber. The setter writes the encrypted value here too, so
		/// the Required and write-permission rules keyed on this property see the same value as the
		/// real column.
		/// </summary>
		private string _eFtAccountNumberByUserLevel = EFtAccountNumberByUserLevelProperty.DefaultValue;

		/// <summary>
		/// Registered as a private-field property so the CSLA rule engine can attach rules to it.
		/// AddBusinessValidationRules puts a Required rule and a CanNotWriteWithoutPermission rule
		/// on this property.
		/// </summary>
		private static readonly PropertyInfo<string> EFtAccountNumberByUserLevelProperty = RegisterProperty<string>(p => p.EftAccountNumberByUserLevel, string.Empty,null, Csla.RelationshipTypes.PrivateField);
        public string EftAccountNumberByUserLevel
        {
            get
            {
                // CanSeeAutoDraft is true only after SetUser with a CARPENTER_0 credential, so
                // only that level gets the full decrypted number.
                if (CanSeeAutoDraft)
                {
                    return DecryptField(GetProperty(_eFTAccountNumberProperty, _eFTAccountNumber));
                }
                else
                {
                    // Every other user gets a masked value built from the same stored column.
                    string inputString = GetProperty(_eFTAccountNumberProperty, _eFTAccountNumber);

                    if (!string.IsNullOrEmpty(inputString))
                    {
                        string decrypted = string.Empty;
                        // Values longer than 30 characters are treated as ciphertext and
                        // decrypted. Shorter values are used as they stand. NUL characters left in
                        // the decrypted text are stripped so they do not count toward the length.
                        if (inputString.Length > 30)
                        {
                            decrypted = DecryptField(inputString).Replace("\0", "");
                        }
                        else
                        {
                            decrypted = inputString;
                        }

                        if (decrypted.Length >= 4)
                        {
                            // Puts one asterisk for each character before the last four, then
                            // appends EFTLastFour rather than the tail of the decrypted text. For
                            // a 9-character number this gives "*****" followed by the four stored
                            // digits. Values with fewer than four characters are returned
                            // unmasked.
                            return new string('*', decrypted.Left(decrypted.Length - 4).Length) + EFTLastFour;
                        }
                        else return decrypted;
                    }
                    else
                    {
                        // A null or empty stored value is passed straight through.
                        return GetProperty(_eFTAccountNumberProperty, _eFTAccountNumber);
                    }
                }
            }
            set
            {
                // The plain value is encrypted once and the same ciphertext goes into both backing
                // fields. An empty input stays empty, because EncryptField short-circuits on it.
                string encrypted = EncryptField(value);
                // Writing the real column goes through CanNotWriteWithoutPermission. On a saved
                // record this depends on CanEditAutoDraft.
                SetProperty(_eFTAccountNumberProperty, ref _eFTAccountNumber, encrypted);
                SetProperty(EFtAccountNumberByUserLevelProperty, ref _eFtAccountNumberByUserLevel, encrypted);
                // This runs last because PopulateLastFourDigits reads EFTAccountNumber, which has
                // to hold the new ciphertext first. It only changes EFTLastFour for ACH records.
                PopulateLastFourDigits();
            }
        }

        /// <summary>
        /// The getter never reads this backing field; it decrypts _eFTRoutingNumber directly.
        /// </summary>
        private string _eFtRoutingNumberDecryptedProperty = EftRoutingNumberDecryptedProperty.DefaultValue;

        private static readonly PropertyInfo<string> EftRoutingNumberDecryptedProperty = RegisterProperty<string>(p => p.EftRoutingNumberDecrypted, string.Empty, null, Csla.RelationshipTypes.PrivateField);
        public string EftRoutingNumberDecrypted
        {
            get
            {
                // Returns the routing number decrypted for every user. Unlike the account number,
                // it has no masking branch.
                return DecryptField(GetProperty(_eFTRoutingNumberProperty, _eFTRoutingNumber));
            }
            set
            {
                // Stores the routing number as ciphertext in the same field that EFTRoutingNumber
                // exposes.
                string encrypted = EncryptField(value);
                SetProperty(_eFTRoutingNumberProperty, ref _eFTRoutingNumber, encrypted);
            }
        }

        /// <summary>
        /// Set by IsExpiredDateValid. True means the expiry string is malformed, and false means it
        /// parsed but lies in the past. CreditCardExpiredString reads it to pick its message.
        /// </summary>
        private bool invalidExpirationDate;

        /// <summary>
        /// Set on every run of EftAcctTypeRequired. It is true only while AutoDraftType is the ACH
        /// code.
        /// </summary>
        public bool IsEftTypeRequired { get; set; }

        /// <summary>
        /// Credential kept by SetUser. OnInserting and OnUpdating copy its UserID into the record
        /// when it is not null.
        /// </summary>
        private Security.Credential User { get; set; }

        public string CcvType
        {
            get
            {
                // For card records the card type is derived from the number. Reading this property
                // therefore calls SetCreditCardType, which also writes CreditCardType and can mark
                // the object dirty.
                if (!IsACHAccountType())
                {
                    return SetCreditCardType();
                }

                return string.Empty;
            }
        }

        public bool IsExpiredDateValid
        {
            get
            {
                // An empty expiry counts as valid here; the Required rule in the card rule set
                // reports it instead.
                bool result = true;
                DateTime today = DateTimer.Now;
                if (!string.IsNullOrEmpty(CreditCardExpireDate))
                {
                    // Make sure the Expiry Date is at least a four digit number
                    string creditCardExpireDate = CreditCardExpireDate.PadLeft(4, '0');

                    // Split out the Primary information
                    string month = creditCardExpireDate.Left(2);
                    // After padding, the first two characters are the month and the last two are
                    // the two-digit year. For example, "125" becomes "0125", giving month "01" and
                    // year "25".
                    string year = creditCardExpireDate.Right(2);

                    // Check for valid month, in case the user put '/' in the month.
                    if (!string.IsNullOrWhiteSpace(month) && month.Contains('/') && month.Length > 1)
                    {
                        // A month typed as "1/" becomes "01". The padded string is then written
                        // back as month plus year, so reading this property can change
                        // CreditCardExpireDate.
                        month = "0" + month.Substring(0, 1);
                        CreditCardExpireDate = month + year;
                    }

                    // A missing part, a slash left in the year, or a "00" month or year marks the
                    // value as malformed rather than expired.
                    if (string.IsNullOrWhiteSpace(year) || string.IsNullOrWhiteSpace(month) || year.Contains('/') || month.Equals("00") || year.Equals("00"))
                    {
                        result = false;
                        invalidExpirationDate = true;
                    }

                    // The year is compared as two digits against the current two-digit year, so a
                    // non-numeric month or year makes int.Parse throw FormatException.
                    if (result)
                    {
                        // The year expired, so the debit/credit is expired
                        if (string.IsNullOrWhiteSpace(year) || int.Parse(year) < int.Parse(today.ToString("yy")))
                        {
                            // A year earlier than the current one means the card has expired.
                            result = false;
                            invalidExpirationDate = false;
                        }
                        else if (string.IsNullOrWhiteSpace(year) || int.Parse(month) < today.Month && int.Parse(year) == int.Parse(today.ToString("yy")))
                        {
                            // Within the current year, a month earlier than the current one has
                            // expired. The current month itself still counts as valid, so with the
                            // current month at 3, "02" fails and "03" passes.
                            result = false;
                            invalidExpirationDate = false;
                        }
                    }
                }
                return result;
            }
        }
        public string CreditCardExpiredString
        {
            get
            {
                // IsExpiredDateValid is evaluated before the flag is read in each condition, so
                // invalidExpirationDate always reflects the current expiry string. The getter runs
                // again in the second branch.
                if (!IsExpiredDateValid && invalidExpirationDate)
                {
                    return "Credit Card expiration date is invalid!";
                }
                else if (!IsExpiredDateValid && !invalidExpirationDate)
                {
                    return "Credit Card has Expired!";
                }
                return string.Empty;
            }
        }

        public string GetReference
        {
            get
            {
                // The label has the form "Institution Checking - 1234 " or "Visa Credit Card -
                // 1234 ", with a trailing space. The ACH test comes first because
                // IsACHAccountSavingsType also returns true for card records.
                if (IsACHAccountType())
                {
                    // Any EFTAcctType other than 1, including 0, is labelled Savings.
                    if (IsACHAccountSavingsType())
                    {
                        return $"{InstitutionName} Savings - {EFTLastFour} ";
                    }

                    return $"{InstitutionName} Checking - {EFTLastFour} ";
                }

                return $"{CreditCardTypeDesc} Credit Card - {CreditCardLastFour} ";
            }
        }

        public bool CanEdit
        {
            get
            {
                // Only unsaved records report as editable through this property.
                return IsNew;
            }
        }

        public string AccountActiveStr
        {
            get
            {
                if (AccountActive)
                {
                    return "Active";
                }
                else
                {
                    return "Inactive";
                }
            }
        }

        public string CreditCardTypeDesc
        {
            get
            {
                // Maps the stored CreditCardType byte to a display name. Codes 0, 2 and anything
                // not listed give "UNKN".
                switch (CreditCardType)
                {
                    case 6:
                        return "American Express";

                    case 1:
                        return "Diners";

                    case 3:
                        return "Discover";

                    case 7:
                        return "JCB";

                    case 5:
                        return "MasterCard";

                    case 4:
                        return "Visa";

                    default:
                        return "UNKN";
                }
            }
        }

        private bool _canSeeAutoDraft;

        public bool CanSeeAutoDraft
        {
            // Written only by SetUser. It stays false until SetUser is called with a CARPENTER_0
            // credential.
            get { return _canSeeAutoDraft; }
            private set { _canSeeAutoDraft = value; }
        }

        private bool _canEditAutoDraft;

        public bool CanEditAutoDraft
        {
            get
            {
                // A new record is always editable, whatever credential was given. The stored flag
                // only applies once the record has been saved.
                if (IsNew)
                {
                    return true;
                }

                return _canEditAutoDraft;
            }
            private set
            {
                _canEditAutoDraft = value;
            }
        }

        public string CreditCardExpireDateFormatted
        {
            get
            {
                string result = CreditCardExpireDate.PadLeft(4, '0'); // the CreditCard field is a string value that we manipulate to seperate the year and month/day
                // "0125" becomes "01/25". A null expiry would throw at PadLeft before reaching
                // this line.
                result = String.Format("{0}/{1}", result.Left(2), result.Right(2));

                return result;
            }
        }

        public static string GetNextAutoDraftHeaderNumber()
        {
            // Asks for the single highest existing AutoDraftHeaderNumber by sorting descending and
            // taking the top row.
            var criteria = new TAutoDraftHeaderCriteria
            {
                OrderByClause = " order by [AutoDraftHeaderNumber] desc ",
                TopNRecords = 1,
                WhereClause = ""
            };

            TAutoDraftHeaderList list = TAutoDraftHeaderList.Get(criteria);

            // With an empty table, numbering starts at "1000". Otherwise the result is the highest
            // number plus one, so a top number of 1042 returns "1043".
            if (list.Count == 0)
                return "1000";

            return (list[0].AutoDraftHeaderNumber + 1).ToString();
        }

        private void PopulateLastFourDigits()
        {
            // Only ACH records derive EFTLastFour from the account number. The account number is
            // decrypted, NUL characters are removed, and the rightmost four characters are kept,
            // so a 12-digit account ending 6789 yields "6789".
            if (AutoDraftType == (byte)AutoDraftTypes.AUTOPAY_ACH_TYPE)
            {
                EFTLastFour = DecryptField(EFTAccountNumber).Replace("\0", "").Right(4);
            }
        }

        public bool IsACHAccountSavingsType()
        {
            // Returns false only for an ACH record whose EFTAcctType is 1, which
            // GetEFTTypeDescription labels Checking. Every other combination returns true.
            if (EFTAcctType == 1 && IsACHAccountType())
                return false;

            return true;
        }
        public bool IsACHAccountType()
        {
            // Compares against the live ACH code only; the deleted ACH code 101 does not count as
            // ACH.
            return (AutoDraftType == (byte)AutoDraftTypes.AUTOPAY_ACH_TYPE);
        }

        public bool IsExpired()
        {
            // The expiry is parsed as MMyy to the first day of that month, and one month is added.
            // The card counts as expired once today reaches that date, so an expiry of month 01
            // expires on the first day of month 02. An empty or non-MMyy string makes ParseExact
            // throw FormatException.
            return DateTime.Compare(DateTime.ParseExact(CreditCardExpireDate.PadLeft(4, '0'), "MMyy", CultureInfo.InvariantCulture).AddMonths(1), DateTimer.Today) <= 0;
        }

        public void ClearCreditCardInfo()
        {
            // Blanks the number, expiry and billing address. CreditCardType, CreditCardLastFour,
            // CreditCardCCV and NameOnAccount are left as they are.
            CreditCardNumber = string.Empty;
            CreditCardExpireDate = string.Empty;
            CreditCardBillAddress1 = string.Empty;
            CreditCardBillAddress2 = string.Empty;
            CreditCardBillCity = string.Empty;
            CreditCardBillState = string.Empty;
            CreditCardZipCode = string.Empty;
        }

        public void ClearACHInfo()
        {
            // The bank fields are cleared only while the current type is ACH. Otherwise the call
            // does nothing.
            if (IsACHAccountType())
            {
                InstitutionName = string.Empty;
                EFTRoutingNumber = string.Empty;
                // Assigns EFTAccountNumber directly, bypassing encryption and
                // PopulateLastFourDigits, so EFTLastFour keeps its previous value.
                EFTAccountNumber = string.Empty;
                EFTAcctType = 0;
            }
        }

        public static string DecryptField(string pstrData)
        {
            // An empty or null input (a new header's default) returns empty and skips the cipher,
            // so blank columns round-trip as blank rather than failing to decrypt.
            if (String.IsNullOrEmpty(pstrData))
            {
                return string.Empty;
            }

            // The method is static so the nested rule classes and the masking getter can decrypt
            // without an instance. A new cipher object is created for each call.
            Pritavik.SystemServices.Encryption.Rijndael rijndael = new Pritavik.SystemServices.Encryption.Rijndael();

            return rijndael.Decrypt(pstrData);
        }

        public static string EncryptField(string pstrData)
        {
            string strAnswer = "";
            // Only the exact empty string short-circuits. String.Compare orders null before "", so
            // a null input goes on to Encrypt.
            if (String.Compare(pstrData, "") == 0)
            {
                return string.Empty;
            }

            Pritavik.SystemServices.Encryption.Rijndael rijndael = new Pritavik.SystemServices.Encryption.Rijndael();
            strAnswer = rijndael.Encrypt(pstrData);

            return strAnswer;
        }

        public void SetUser(Security.Credential user)
        {
            // The credential is kept for the save hooks, and the two permission flags are
            // recomputed from its UserLevel on every call.
            User = user;
            if (user != null)
            {
                // CARPENTER_0 may both see the full account number and edit saved records.
                if (user.UserLevel == Security.Userlevel.CARPENTER_0)
                {
                    CanEditAutoDraft = true;
                    CanSeeAutoDraft = true;
                }
                else if (
                    user.UserLevel == Security.Userlevel.MANAGER_3)
                {
                    // MANAGER_3 may edit saved records but sees the masked account number.
                    CanEditAutoDraft = true;
                    CanSeeAutoDraft = false;
                }
                else
                {
                    CanEditAutoDraft = false;
                    CanSeeAutoDraft = false;
                }
                // Copies the credential's UserID at once, which satisfies the Required rule on
                // UserID before any save.
                UserID = user.UserID;
            }
            else
            {
                // A null credential removes both permissions but leaves UserID unchanged.
                CanEditAutoDraft = false;
                CanSeeAutoDraft = false;
            }
        }

        public List<KeyValuePair<int, string>> GetEFTTypeDescription()
        {
            // Codes 1 and 2 are the EFTAcctType values. IsACHAccountSavingsType treats only 1 as
            // checking, and EftAcctTypeRequired rejects 0 for ACH records.
            var eftType = new List<KeyValuePair<int, string>>()
            {
                new KeyValuePair <int,string>(1, "Checking"),
                new KeyValuePair <int,string>(2, "Saving")
            };

            return eftType;
        }

        public List<KeyValuePair<int, string>> GetAutoDraftTypeList()
        {
            List<KeyValuePair<int, string>> result = new List<KeyValuePair<int, string>>();

            // Produces one entry for each of the five AutoDraftTypes members, in ascending value
            // order 0, 1, 2, 101, 102.
            foreach (var type in Enum.GetValues(typeof(AutoDraftTypes)))
            {
                string typeStr = string.Empty;
                // Both ACH codes, live and deleted, are labelled Checking. Every other code,
                // including AUTOPAY_EVERY_TYPE, is labelled Credit Card.
                if ((AutoDraftTypes)type == AutoDraftTypes.AUTOPAY_ACH_TYPE ||
                    (AutoDraftTypes)type == AutoDraftTypes.AUTOPAY_ACH_TYPE_DELETED)
                {
                    typeStr = "Checking";
                }
                else
                {
                    typeStr = "Credit Card";
                }

                result.Add(new KeyValuePair<int, string>((int)type, typeStr));
            }

            return result;
        }

        private string SetCreditCardType()
        {
            string result = CreditCardNumber;

            // NUL characters are removed before classification so they do not shift the prefix or
            // the length.
            if (result.Contains("\0"))
            {
                result = result.Replace("\0", "");
            }

            // Classifies without the length check, so a partly typed number still gets a type from
            // its first four characters.
            CardType cardType = CCValidationSolution(result, false);

            // Side effect: the detected type is stored in CreditCardType, which drives
            // CreditCardTypeDesc.
            CreditCardType = (byte)cardType;

            return cardType.ToString();
        }

        /// <summary>
        /// Classifies a card number by its first four characters, using string comparisons against
        /// fixed prefix ranges. Each range also sets the length the number is expected to have. For
        /// example, "4111111111111111" falls in 4000–4999 as Visa, and its length 16 matches the
        /// expected 16, so it stays Visa. Inputs shorter than four characters sort before every
        /// range bound and end up as NoType.
        /// </summary>
        public static CardType CCValidationSolution(string CCVNumber, bool checkLength = true)
        {
            int nLenCheck = 0;
            int nLenCheck2 = 0;
            string foursOnCard = "";
            string lastFour = "";
            CardType CCType;

            foursOnCard = CCVNumber.Left(4);
            lastFour = CCVNumber.Right(4);

            nLenCheck = CCVNumber.Length;

            // The branches are tested in order and the ranges do not overlap, so the first match
            // decides the type.
            if (string.Compare(foursOnCard, "3000") >= 0 && string.Compare(foursOnCard, "3059") <= 0)
            {
                CCType = CardType.Diners;
                nLenCheck2 = 14;
            }
            else if (string.Compare(foursOnCard, "3600") >= 0 && string.Compare(foursOnCard, "3699") <= 0)
            {
                CCType = CardType.Diners;
                nLenCheck2 = 14;
            }
            else if (string.Compare(foursOnCard, "3800") >= 0 && string.Compare(foursOnCard, "3889") <= 0)
            {
                CCType = CardType.Diners;
                nLenCheck2 = 14;
            } // DINERS
            else if (string.Compare(foursOnCard, "3400") >= 0 && string.Compare(foursOnCard, "3499") <= 0)
            {
                CCType = CardType.American_Express;
                nLenCheck2 = 15;
            }
            else if (string.Compare(foursOnCard, "3700") >= 0 && string.Compare(foursOnCard, "3799") <= 0)
            {
                CCType = CardType.American_Express;
                nLenCheck2 = 15;
            } // AMEX
            else if (string.Compare(foursOnCard, "3528") >= 0 && string.Compare(foursOnCard, "3589") <= 0)
            {
                CCType = CardType.JCB;
                nLenCheck2 = 16;
            } // JCB
            else if (string.Compare(foursOnCard, "3890") >= 0 && string.Compare(foursOnCard, "3899") <= 0)
            {
                // Prefixes 3890–3899 are recognised and given a 14-digit length, but they are
                // still classed as NoType.
                CCType = CardType.NoType;
                nLenCheck2 = 14;
            } // CARTE BLANCHE

            else if (string.Compare(foursOnCard, "4000") >= 0 && string.Compare(foursOnCard, "4999") <= 0)
            {
                CCType = CardType.Visa;
                // Visa accepts 13 or 16 digits. Lengths above 14 expect 16, lengths below 14
                // expect 13, and exactly 14 digits is NoType whether or not the length is checked.
                if (nLenCheck > 14)
                {
                    nLenCheck2 = 16;
                }
                else if (nLenCheck < 14)
                {
                    nLenCheck2 = 13;
                }
                else
                {
                    CCType = CardType.NoType;
                }
            } // VISA
            else if (string.Compare(foursOnCard, "5100") >= 0 && string.Compare(foursOnCard, "5599") <= 0)
            {
                CCType = CardType.MasterCard;
                nLenCheck2 = 16;
            }
            else if (string.Compare(foursOnCard, "5610") == 0)
            {
                // Prefix 5610 is recognised with a 16-digit length but classed as NoType. Only the
                // exact prefix 6011 is Discover; other 6xxx prefixes fall through.
                CCType = CardType.NoType;
                nLenCheck2 = 16;
            }
            else if (string.Compare(foursOnCard, "6011") == 0)
            {
                CCType = CardType.Discover;
                nLenCheck2 = 16;
            } // DISCOVER
            else
            {
                CCType = CardType.NoType;
            } //NoType

            // When checking is on, a length different from the range's expected length downgrades
            // the result to NoType. For prefixes that match no range the expected length stays 0,
            // so such numbers are NoType either way.
            if (nLenCheck != nLenCheck2 && checkLength)
            {
                CCType = CardType.NoType;
            }

            return CCType;
        }

		/// <summary>
		/// Builds the bank and card rule sets and registers the authorization and custom rules. The
		/// two lists are not registered directly. They are handed to AutoDraftRequirement, so each
		/// set runs only for its matching AutoDraftType.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			var eftRules = new List<IBusinessRule>();
			var CcRules = new List<IBusinessRule>();

			// eft rules			
			eftRules.Add(new Required(_institutionNameProperty));
			// The account number is required through its user-level property, the one the editing
			// setter writes.
			eftRules.Add(new Required(_eFTRoutingNumberProperty));
			eftRules.Add(new Required(EFtAccountNumberByUserLevelProperty));
            // Registered on AutoDraftType, not on EFTAcctType, so the account-type check re-runs
            // whenever the draft type changes.
            eftRules.Add(new EftAcctTypeRequired(_autoDraftTypeProperty));
            
            // credit card rules
			CcRules.Add(new ExpiredDateValidation(_creditCardExpireDateProperty, _accountActiveProperty));
			CcRules.Add(new Required(_creditCardExpireDateProperty));

			CcRules.Add(new CheckForValidCcNumber(_creditCardNumberProperty));

			CcRules.Add(new Required(_creditCardBillAddress1Property));
			CcRules.Add(new Required(_creditCardZipCodeProperty));

            // The CVV must be 3 or 4 characters while a card record is edited. The insert and
            // update statements always store it as an empty string.
            CcRules.Add(new Required(_creditCardCCVProperty));
            CcRules.Add(new MinLength(_creditCardCCVProperty, 3));
            CcRules.Add(new MaxLength(_creditCardCCVProperty, 4));

            //Authorization rules
			BusinessRules.AddRule(new CanNotWriteWithoutPermission(EFtAccountNumberByUserLevelProperty));
            BusinessRules.AddRule(new CanNotWriteWithoutPermission(_eFTAccountNumberProperty));

			//Custom rules
			BusinessRules.AddRule(new AutoDraftTypeChangeRequirement(_autoDraftTypeProperty));
			// The umbrella rule declares the inputs of every inner rule, so a change to any of
			// those properties re-runs the whole set for the current type.
			BusinessRules.AddRule(new AutoDraftRequirement(_autoDraftTypeProperty, eftRules, CcRules));

			return false; // This bool doesn't do anything right now
		}

		/// <summary>
		/// Requires a non-zero EFTAcctType when the draft type is ACH. It does this by running an
		/// inner MinValue rule of 1 on EFTAcctType only when the account type is 0.
		/// </summary>
		public class EftAcctTypeRequired : BusinessRule
		{
			private readonly IBusinessRule _innerRule;

            public EftAcctTypeRequired(IPropertyInfo primaryProperty) : base(primaryProperty)
			{
				_innerRule = new MinValue<byte>(_eFTAcctTypeProperty, 1);
                // The inner rule's input properties are added so the chained context carries
                // EFTAcctType alongside AutoDraftType.
                InputProperties = new List<IPropertyInfo>() { primaryProperty };
                InputProperties.AddRange(_innerRule.InputProperties);
            }

			protected override void Execute(RuleContext context)
			{
				// Marks EFTAcctType as affected so the inner rule's error is shown on that
				// property.
				AffectedProperties.Add(_eFTAcctTypeProperty);

				var target = (TAutoDraftHeader)context.Target;

				// Both values are boxed bytes. They are parsed through their string forms into
				// ints for comparison.
				int value = int.Parse(context.InputPropertyValues[this.PrimaryProperty].ToString());
                // ReadProperty reads the value without running authorization checks.
                int eftAcctType = int.Parse(ReadProperty(target, _eFTAcctTypeProperty).ToString());
				
				if (value == (byte)AutoDraftTypes.AUTOPAY_ACH_TYPE)
				{
                    target.IsEftTypeRequired = true;
                    
                    // A zero account type under ACH runs MinValue(1), which fails and reports
                    // through the parent context. A non-zero type adds no result.
                    if (eftAcctType == 0)
                    {
                        // Validate the second property
                        RuleContext childContext = context.GetChainedContext(_innerRule);
                        _innerRule.Execute(childContext);
                    }
                    
				}
                else
                {
                    target.IsEftTypeRequired = false;
                }
			}
		}

		public class CheckForValidCcNumber : BusinessRule
		{
            /// <summary>
            /// Check for valid CC number, if the number is encrypted, decrypt it first
            /// </summary>
            /// <param name="primaryProperty"></param>
            public CheckForValidCcNumber(IPropertyInfo primaryProperty) : base(primaryProperty)
            {
                // The primary property is CreditCardNumber, as registered in the card rule set.
                InputProperties = new List<IPropertyInfo> { primaryProperty };
            }

            protected override void Execute(RuleContext context)
            {
                var target = (TAutoDraftHeader)context.Target;
                

                // CSLA puts the primary property into AffectedProperties, so this check passes
                // whenever the rule was built on CreditCardNumber.
                if (AffectedProperties.Contains(_creditCardNumberProperty))
                {
                    if (target.CreditCardNumber != null)
                    {
                        // A blank or whitespace number is reported as missing. A null number gets
                        // no result at all.
                        if ( string.IsNullOrWhiteSpace(target.CreditCardNumber))
                        {
                            context.AddErrorResult(PrimaryProperty, "CreditCard number required");
                        }
                        else
                        {
                            string inputString;
                            // As in the masking getter, values over 30 characters are treated as
                            // ciphertext and decrypted before they are checked.
                            if (target.CreditCardNumber.Length > 30)
                            {
                                inputString = DecryptField(target.CreditCardNumber).Replace("\0", "");
                            }
                            else
                            {
                                inputString = target.CreditCardNumber;
                            }


                            // Only new records are checked against the card ranges. Saved records
                            // hold the masked number returned by the gateway and skip this test. A
                            // new record's "1234" is reported as invalid, while "4111111111111111"
                            // passes.
                            if (!(target.IsNew && inputString.Length == 0))
                            {
                                if (target.IsNew && CCValidationSolution(inputString) == CardType.NoType)
                                    context.AddErrorResult(PrimaryProperty, "Invalid CC Number");
                            }
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Clears the data of the other payment kind whenever AutoDraftType is validated.
		/// DataPortal_Create runs CheckRules after the type is set to the card code, so this rule
		/// also fires on every new object.
		/// </summary>
		public class AutoDraftTypeChangeRequirement : BusinessRule
		{
			public AutoDraftTypeChangeRequirement(IPropertyInfo primaryProperty) : base(primaryProperty)
			{
				InputProperties = new List<IPropertyInfo>{ primaryProperty };
			}

			protected override void Execute(RuleContext context)
			{
				var target = (TAutoDraftHeader)context.Target;
				// Cast straight from the boxed input value, which must be a byte.
				var autoDraftType = (byte)context.InputPropertyValues[PrimaryProperty];

				if (autoDraftType == (byte)AutoDraftTypes.AUTOPAY_CREDITCARD_TYPE)
				{
					target.ClearACHInfo();
				}
				else if (autoDraftType == (byte)AutoDraftTypes.AUTOPAY_ACH_TYPE)
				{
					// Switching to ACH blanks the card number, expiry and billing address.
					target.ClearCreditCardInfo();
				}
			}
		}

		/// <summary>
		/// The deleted codes are the live codes plus 100. AutoDraftRequirement runs no rule set for
		/// 0, 101 or 102.
		/// </summary>
		public enum AutoDraftTypes
		{
			AUTOPAY_EVERY_TYPE = 0,
			AUTOPAY_ACH_TYPE = 1,
			AUTOPAY_CREDITCARD_TYPE = 2,
			AUTOPAY_ACH_TYPE_DELETED = 101,
			AUTOPAY_CREDITCARD_TYPE_DELETED = 102
		}

		private bool IsCCDirty()
		{
			// A number with no '*' is taken as newly typed and triggers the gateway call in
			// OnUpdating. A number containing '*' is taken as the masked value already on file. A
			// null number would throw here.
			if (!CreditCardNumber.Contains("*"))
			{
				return true;
			}
			return false;
		}

        public class CanNotWriteWithoutPermission : AuthorizationRule
        {
            /// <summary>
            /// Bound to the WriteProperty action for the given property. CSLA consults it before
            /// each SetProperty on that property.
            /// </summary>
            public CanNotWriteWithoutPermission(IMemberInfo element) : base(AuthorizationActions.WriteProperty, element)
			{
			}

			protected override void Execute(AuthorizationContext context)
			{
				var criMgr = (TAutoDraftHeader)context.Target;

				// New records are always writable. Saved records follow CanEditAutoDraft, which
				// SetUser sets.
				if (!criMgr.IsNew)
				{
					context.HasPermission = criMgr.CanEditAutoDraft;
				}
				else
				{
					context.HasPermission = true;
				}
			}
			}

		/// <summary>
		/// CSLA looks for this static method by name. Its empty body adds no object-level
		/// authorization rules.
		/// </summary>
		protected static void AddObjectAuthorizationRules()
		{
		}

		protected override void OnPropertyChanged(string propertyName)
		{
			// The base call raises the change notification before the expiry is normalised.
			base.OnPropertyChanged(propertyName);

			// remove / so we can store it as mmyy.
			if (propertyName == "CreditCardExpireDate")
			{
				// Assigning the property again re-enters this method once. The second pass finds
				// no '/', so the value does not change and the recursion stops. A typed MM/YY
				// value is stored as MMYY.
				CreditCardExpireDate = CreditCardExpireDate.Replace("/", "");
			}
		}

		public class ExpiredDateValidation : BusinessRule
		{
			/// <summary>
			/// AccountActive is an input and an affected property, so toggling it re-runs this rule
			/// and refreshes its message.
			/// </summary>
			public ExpiredDateValidation(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty) : base(primaryProperty)
			{
				InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty };
				AffectedProperties.Add(secondaryProperty);
			}

			protected override void Execute(RuleContext context)
			{

				var target = (TAutoDraftHeader)context.Target;


				// No result for an empty expiry or an inactive account; Required covers the empty
				// case.
				if (!string.IsNullOrWhiteSpace(target.CreditCardExpireDate))
				{
					if (target.AccountActive)
					{
						// Make sure the Expiry Date is at least a four digit number
						string creditCardExpireDate = target.CreditCardExpireDate.PadLeft(4, '0');

						// Split out the Primary information
						string month = creditCardExpireDate.Left(2).Replace("/", "");
						// Any '/' has already been removed from the month. The year is the last
						// two characters of the padded value.
						string year = creditCardExpireDate.Right(2);

						// The year expired, so the debit/credit is expired
						if (int.Parse(year) <
							int.Parse(DateTimer.Now.Year.ToString().Right(2)))
						{
							// A year earlier than the current two-digit year is reported as in the
							// past.
							context.AddErrorResult("Expired Date cannot be less than this month.");
						}
						else if (int.Parse(month) < DateTimer.Now.Month)
						{
							// An earlier month is only an error when the year is not later than
							// the current one. For example, with the current month at 6, "05" in a
							// later year passes.
							if (int.Parse(year) <=
							int.Parse(DateTimer.Now.Year.ToString().Right(2)))
							{
								context.AddErrorResult("Expired Date cannot be less than this month.");
							}
						}
					}
				}
			}
		}

		public class AutoDraftRequirement : BusinessRule
		{
			/// <summary>
			/// Inner rule sets supplied by AddBusinessValidationRules, one for bank records and one
			/// for card records.
			/// </summary>
			private readonly List<IBusinessRule> _eftRules;
			private readonly List<IBusinessRule> _ccRules;

			public AutoDraftRequirement(IPropertyInfo primaryProperty, List<IBusinessRule> eftRules, List<IBusinessRule> ccRules)
				: base(primaryProperty)
			{
				InputProperties = new List<IPropertyInfo>{ primaryProperty };
				_eftRules = eftRules;
				_ccRules = ccRules;
				// The inner rules' inputs are merged into this rule's inputs so the chained
				// contexts can read their values.
				foreach (var rule in _eftRules)
				{
					InputProperties.AddRange(rule.InputProperties);
				}
				foreach (var rule in _ccRules)
				{
					InputProperties.AddRange(rule.InputProperties);
				}

				// Remove duplicates
				InputProperties = new List<IPropertyInfo>(InputProperties.Distinct());
			}

			protected override void Execute(RuleContext context)
			{
				var target = (TAutoDraftHeader)context.Target;

				// 1 = EFT
				// 2 = CC
				if (target.AutoDraftType == (byte)AutoDraftTypes.AUTOPAY_ACH_TYPE)
				{
					// Each inner rule runs in a chained context, so its errors are added to this
					// rule's results on its own property.
					foreach (var rule in _eftRules)
					{
						RuleContext childContext = context.GetChainedContext(rule);
						rule.Execute(childContext);
					}
				}
				else if (target.AutoDraftType == (byte)AutoDraftTypes.AUTOPAY_CREDITCARD_TYPE)
				{
					foreach (var rule in _ccRules)
					{
						RuleContext childContext = context.GetChainedContext(rule);
						rule.Execute(childContext);
					}
				}
			}
		}
		#endregion

		#region Factory Methods

		protected override void AddBusinessRules()
		{
            // The base rules come first. AddBusinessValidationRules always returns false, so the
            // length and required rules below are always added.
            base.AddBusinessRules();

            if (AddBusinessValidationRules())
				return;

			BusinessRules.AddRule(new Required(_nameOnAccountProperty));
			BusinessRules.AddRule(new MaxLength(_nameOnAccountProperty, 50));
			BusinessRules.AddRule(new MaxLength(_institutionNameProperty, 50));
			// The 128-character limits leave room for encrypted account and routing numbers and
			// for masked card numbers.
			BusinessRules.AddRule(new MaxLength(_eFTRoutingNumberProperty, 128));
			BusinessRules.AddRule(new MaxLength(_eFTAccountNumberProperty, 128));
			BusinessRules.AddRule(new MaxLength(_eFTLastFourProperty, 4));
			BusinessRules.AddRule(new MaxLength(_creditCardNumberProperty, 128));
			BusinessRules.AddRule(new MaxLength(_creditCardLastFourProperty, 4));
			BusinessRules.AddRule(new MaxLength(_creditCardExpireDateProperty, 128));
			BusinessRules.AddRule(new MaxLength(_creditCardCCVProperty, 10));
			BusinessRules.AddRule(new MaxLength(_creditCardBillAddress1Property, 50));
			BusinessRules.AddRule(new MaxLength(_creditCardBillAddress2Property, 50));
			BusinessRules.AddRule(new MaxLength(_creditCardBillCityProperty, 50));
			BusinessRules.AddRule(new MaxLength(_creditCardBillStateProperty, 2));
			BusinessRules.AddRule(new MaxLength(_creditCardZipCodeProperty, 9));
			// UserID is required, so the object stays invalid until SetUser supplies a credential
			// or a fetched row fills it. CSLA's Save refuses invalid objects.
			BusinessRules.AddRule(new Required(_userIDProperty));
			BusinessRules.AddRule(new MaxLength(_userIDProperty, 25));
            
        }

		/// <summary>
		/// The database identity key. Its internal setter keeps callers outside the assembly from
		/// changing it. DataPortal_Insert sets the field after the INSERT.
		/// </summary>
		private static readonly PropertyInfo<int> _autoDraftHeaderNumberProperty = RegisterProperty<int>(p => p.AutoDraftHeaderNumber, string.Empty, Csla.RelationshipTypes.PrivateField);
		/// <summary>
		/// Represents the Primary Key of the Record in the Database and is Readonly
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true)]
		public int AutoDraftHeaderNumber
		{
			get { return GetProperty(_autoDraftHeaderNumberProperty, _autoDraftHeaderNumber); }
            internal set { SetProperty(_autoDraftHeaderNumberProperty, ref _autoDraftHeaderNumber, value); }// ==$PK$==
		} private int _autoDraftHeaderNumber = _autoDraftHeaderNumberProperty.DefaultValue;
		private static readonly PropertyInfo<int> _billPartyNumberProperty = RegisterProperty<int>(p => p.BillPartyNumber, string.Empty, Csla.RelationshipTypes.PrivateField);
		public int BillPartyNumber
		{
			get { return GetProperty(_billPartyNumberProperty, _billPartyNumber); }
			set { SetProperty(_billPartyNumberProperty, ref _billPartyNumber, value); }// ==$NP$==
		} private int _billPartyNumber = _billPartyNumberProperty.DefaultValue;
		/// <summary>
		/// Holds an AutoDraftTypes code as a byte. Changing it runs AutoDraftTypeChangeRequirement,
		/// AutoDraftRequirement and EftAcctTypeRequired.
		/// </summary>
		private static readonly PropertyInfo<byte> _autoDraftTypeProperty = RegisterProperty<byte>(p => p.AutoDraftType, string.Empty, Csla.RelationshipTypes.PrivateField);
		public byte AutoDraftType
		{
			get { return GetProperty(_autoDraftTypeProperty, _autoDraftType); }
			set { SetProperty(_autoDraftTypeProperty, ref _autoDraftType, value); }// ==$NP$==
		} private byte _autoDraftType = _autoDraftTypeProperty.DefaultValue;
		private static readonly PropertyInfo<bool> _accountActiveProperty = RegisterProperty<bool>(p => p.AccountActive, string.Empty, Csla.RelationshipTypes.PrivateField);
		public bool AccountActive
		{
			get { return GetProperty(_accountActiveProperty, _accountActive); }
			set { SetProperty(_accountActiveProperty, ref _accountActive, value); }// ==$NP$==
		} private bool _accountActive = _accountActiveProperty.DefaultValue;
		private static readonly PropertyInfo<string> _nameOnAccountProperty = RegisterProperty<string>(p => p.NameOnAccount, string.Empty, Csla.RelationshipTypes.PrivateField);
		public string NameOnAccount
		{
			get { return GetProperty(_nameOnAccountProperty, _nameOnAccount); }
			set { SetProperty(_nameOnAccountProperty, ref _nameOnAccount, value); }// ==$NP$==
		} private string _nameOnAccount = _nameOnAccountProperty.DefaultValue;
		/// <summary>
		/// For bank records this is the institution name. For card records the save hooks overwrite
		/// it with the gateway token, which OnUpdating parses back as an int.
		/// </summary>
		private static readonly PropertyInfo<string> _institutionNameProperty = RegisterProperty<string>(p => p.InstitutionName, string.Empty, null, Csla.RelationshipTypes.PrivateField);
		public string InstitutionName
		{
			get { return GetProperty(_institutionNameProperty, _institutionName); }
			set { SetProperty(_institutionNameProperty, ref _institutionName, value); }// ==$NP$==
		} private string _institutionName = _institutionNameProperty.DefaultValue;
		private static readonly PropertyInfo<byte> _eFTAcctTypeProperty = RegisterProperty<byte>(p => p.EFTAcctType, string.Empty, Csla.RelationshipTypes.PrivateField);
		public byte EFTAcctType
		{
			get { return GetProperty(_eFTAcctTypeProperty, _eFTAcctType); }
			set { SetProperty(_eFTAcctTypeProperty, ref _eFTAcctType, value); }// ==$NP$==
		} private byte _eFTAcctType = _eFTAcctTypeProperty.DefaultValue;
		private static readonly PropertyInfo<string> _eFTRoutingNumberProperty = RegisterProperty<string>(p => p.EFTRoutingNumber, string.Empty, null, Csla.RelationshipTypes.PrivateField);
		public string EFTRoutingNumber
		{
			get { return GetProperty(_eFTRoutingNumberProperty, _eFTRoutingNumber); }
			set { SetProperty(_eFTRoutingNumberProperty, ref _eFTRoutingNumber, value); }// ==$NP$==
		} private string _eFTRoutingNumber = _eFTRoutingNumberProperty.DefaultValue;
		/// <summary>
		/// Raw ciphertext column. Setting it here skips encryption and does not refresh
		/// EFTLastFour, unlike EftAccountNumberByUserLevel.
		/// </summary>
		private static readonly PropertyInfo<string> _eFTAccountNumberProperty = RegisterProperty<string>(p => p.EFTAccountNumber, string.Empty, null, Csla.RelationshipTypes.PrivateField);
		public string EFTAccountNumber
		{
			get { return GetProperty(_eFTAccountNumberProperty, _eFTAccountNumber); }
			set { SetProperty(_eFTAccountNumberProperty, ref _eFTAccountNumber, value); }// ==$NP$==
		} private string _eFTAccountNumber = _eFTAccountNumberProperty.DefaultValue;
		private static readonly PropertyInfo<string> _eFTLastFourProperty = RegisterProperty<string>(p => p.EFTLastFour, string.Empty, null, Csla.RelationshipTypes.PrivateField);
		public string EFTLastFour
		{
			get { return GetProperty(_eFTLastFourProperty, _eFTLastFour); }
			set { SetProperty(_eFTLastFourProperty, ref _eFTLastFour, value); }// ==$NP$==
		} private string _eFTLastFour = _eFTLastFourProperty.DefaultValue;
		/// <summary>
		/// Typed card number before a save. After the gateway call it holds the masked number the
		/// service returned.
		/// </summary>
		private static readonly PropertyInfo<string> _creditCardNumberProperty = RegisterProperty<string>(p => p.CreditCardNumber, string.Empty, null, Csla.RelationshipTypes.PrivateField);
		public string CreditCardNumber
		{
			get { return GetProperty(_creditCardNumberProperty, _creditCardNumber); }
			set { SetProperty(_creditCardNumberProperty, ref _creditCardNumber, value); }// ==$NP$==
		} private string _creditCardNumber = _creditCardNumberProperty.DefaultValue;
		private static readonly PropertyInfo<string> _creditCardLastFourProperty = RegisterProperty<string>(p => p.CreditCardLastFour, string.Empty, null, Csla.RelationshipTypes.PrivateField);
		public string CreditCardLastFour
		{
			get { return GetProperty(_creditCardLastFourProperty, _creditCardLastFour); }
			set { SetProperty(_creditCardLastFourProperty, ref _creditCardLastFour, value); }// ==$NP$==
		} private string _creditCardLastFour = _creditCardLastFourProperty.DefaultValue;
		private static readonly PropertyInfo<string> _creditCardExpireDateProperty = RegisterProperty<string>(p => p.CreditCardExpireDate, string.Empty, null, Csla.RelationshipTypes.PrivateField);
		public string CreditCardExpireDate
		{
			get { return GetProperty(_creditCardExpireDateProperty, _creditCardExpireDate); }
			set { SetProperty(_creditCardExpireDateProperty, ref _creditCardExpireDate, value); }// ==$NP$==
		} private string _creditCardExpireDate = _creditCardExpireDateProperty.DefaultValue;
		/// <summary>
		/// Used only for validation and the gateway call. Inserts and updates always write an empty
		/// string to the column.
		/// </summary>
		private static readonly PropertyInfo<string> _creditCardCCVProperty = RegisterProperty<string>(p => p.CreditCardCCV, string.Empty, null, Csla.RelationshipTypes.PrivateField);
		public string CreditCardCCV
		{
			get { return GetProperty(_creditCardCCVProperty, _creditCardCCV); }
			set { SetProperty(_creditCardCCVProperty, ref _creditCardCCV, value); }// ==$NP$==
		} private string _creditCardCCV = _creditCardCCVProperty.DefaultValue;
		private static readonly PropertyInfo<string> _creditCardBillAddress1Property = RegisterProperty<string>(p => p.CreditCardBillAddress1, string.Empty, null, Csla.RelationshipTypes.PrivateField);
		public string CreditCardBillAddress1
		{
			get { return GetProperty(_creditCardBillAddress1Property, _creditCardBillAddress1); }
			set { SetProperty(_creditCardBillAddress1Property, ref _creditCardBillAddress1, value); }// ==$NP$==
		} private string _creditCardBillAddress1 = _creditCardBillAddress1Property.DefaultValue;
		private static readonly PropertyInfo<string> _creditCardBillAddress2Property = RegisterProperty<string>(p => p.CreditCardBillAddress2, string.Empty, null, Csla.RelationshipTypes.PrivateField);
		public string CreditCardBillAddress2
		{
			get { return GetProperty(_creditCardBillAddress2Property, _creditCardBillAddress2); }
			set { SetProperty(_creditCardBillAddress2Property, ref _creditCardBillAddress2, value); }// ==$NP$==
		} private string _creditCardBillAddress2 = _creditCardBillAddress2Property.DefaultValue;
		private static readonly PropertyInfo<string> _creditCardBillCityProperty = RegisterProperty<string>(p => p.CreditCardBillCity, string.Empty, null, Csla.RelationshipTypes.PrivateField);
		public string CreditCardBillCity
		{
			get { return GetProperty(_creditCardBillCityProperty, _creditCardBillCity); }
			set { SetProperty(_creditCardBillCityProperty, ref _creditCardBillCity, value); }// ==$NP$==
		} private string _creditCardBillCity = _creditCardBillCityProperty.DefaultValue;
		private static readonly PropertyInfo<string> _creditCardBillStateProperty = RegisterProperty<string>(p => p.CreditCardBillState, string.Empty, null, Csla.RelationshipTypes.PrivateField);
		public string CreditCardBillState
		{
			get { return GetProperty(_creditCardBillStateProperty, _creditCardBillState); }
			set { SetProperty(_creditCardBillStateProperty, ref _creditCardBillState, value); }// ==$NP$==
		} private string _creditCardBillState = _creditCardBillStateProperty.DefaultValue;
		private static readonly PropertyInfo<string> _creditCardZipCodeProperty = RegisterProperty<string>(p => p.CreditCardZipCode, string.Empty, null, Csla.RelationshipTypes.PrivateField);
		public string CreditCardZipCode
		{
			get { return GetProperty(_creditCardZipCodeProperty, _creditCardZipCode); }
			set { SetProperty(_creditCardZipCodeProperty, ref _creditCardZipCode, value); }// ==$NP$==
		} private string _creditCardZipCode = _creditCardZipCodeProperty.DefaultValue;
		/// <summary>
		/// Written by SetCreditCardType from CCValidationSolution's result and read by
		/// CreditCardTypeDesc.
		/// </summary>
		private static readonly PropertyInfo<byte> _creditCardTypeProperty = RegisterProperty<byte>(p => p.CreditCardType, string.Empty, Csla.RelationshipTypes.PrivateField);
		public byte CreditCardType
		{
			get { return GetProperty(_creditCardTypeProperty, _creditCardType); }
			set { SetProperty(_creditCardTypeProperty, ref _creditCardType, value); }// ==$NP$==
		} private byte _creditCardType = _creditCardTypeProperty.DefaultValue;
		private static readonly PropertyInfo<string> _userIDProperty = RegisterProperty<string>(p => p.UserID, string.Empty, Csla.RelationshipTypes.PrivateField);
		public string UserID
		{
			get { return GetProperty(_userIDProperty, _userID); }
			// Only SetUser and the save hooks write this, through the private setter.
			private set { SetProperty(_userIDProperty, ref _userID, value); }// ==$NP$==
		} private string _userID = _userIDProperty.DefaultValue;
		private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, Csla.RelationshipTypes.PrivateField);
		public DateTime Dtmodfd
		{
			get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
			set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }// ==$NP$==
		} private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
		private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, Csla.RelationshipTypes.PrivateField);
		public int OfficeID
		{
			get { return GetProperty(_officeIDProperty, _officeID); }
			set { SetProperty(_officeIDProperty, ref _officeID, value); }// ==$NP$==
		} private int _officeID = _officeIDProperty.DefaultValue;		
		#endregion

		#region Factory Methods
		public static TAutoDraftHeader NewTAutoDraftHeader()
		{
			// The data portal creates the object and calls DataPortal_Create, which applies the
			// card type default and runs all rules.
			return DataPortal.Create<TAutoDraftHeader>();
		}

		public static TAutoDraftHeader GetByAutoDraftHeaderNumber(int autoDraftHeaderNumber)
		{
			// Throws when no row matches the number, because DataPortal_Fetch raises an exception
			// on an empty result.
			return DataPortal.Fetch<TAutoDraftHeader>((new TAutoDraftHeaderCriteria { AutoDraftHeaderNumber = autoDraftHeaderNumber }));
		}

		public static void DeleteTAutoDraftHeader(int autoDraftHeaderNumber)
		{
			// Deletes by key without loading the record. Throws DBConcurrencyException when no row
			// was removed.
			DataPortal.Delete<TAutoDraftHeader>((new TAutoDraftHeaderCriteria { AutoDraftHeaderNumber = autoDraftHeaderNumber }));
		}

		/// <summary>
		/// CSLA's data portal needs a parameterless constructor it can reach by reflection.
		/// </summary>
		private TAutoDraftHeader()
		{
			/* require use of factory methods */
		}

		internal TAutoDraftHeader(int autoDraftHeaderNumber)
		{
			// Sets the key without running rules or authorization checks. The object is still new
			// and not marked old.
			using (BypassPropertyChecks)
			{
				_autoDraftHeaderNumber = autoDraftHeaderNumber; //primary key is hooked up manually
			}
		}
		internal TAutoDraftHeader(SafeDataReader reader)
		{
			// Used to load from a reader positioned on a row. Map marks the object as old.
			Map(reader);
		}
		#endregion
		#region Event Handlers		
		private void OnCreating(ref bool cancel)
		{
			// Writes the field directly, so no change notification fires. The rules still see the
			// card type, because DataPortal_Create runs CheckRules next.
			_autoDraftType = (byte)AutoDraftTypes.AUTOPAY_CREDITCARD_TYPE;
		}

        private void OnInserting(ref bool cancel)
        {
            // The audit stamp comes from the stored credential when SetUser was called with one.
            // Otherwise the UserID already on the object is kept.
            if (User != null)
            {
                UserID = User.UserID;
            }
            // OfficeID is set only on insert; updates keep the original office.
            OfficeID = TConfig.Current.OfficeId;
            Dtmodfd = DateTimer.Now;

            if (!IsACHAccountType())
            {
                // The payment client is resolved from the global service provider for each save.
                var service = ServiceProviderServiceExtensions.GetService<IPaymentClient>(ServiceLocator.ServiceProvider);

                // The raw card details go to the gateway with a null token, so a new stored
                // payment is created. Any exception from the service propagates before the INSERT
                // runs.
                var result = service.SavePaymentData_Keyed(
                    BillPartyNumber,
                    null, //This has to be a nullable passed in here, a new record has no token yet
                    CreditCardExpireDate,
                    CreditCardNumber,
                    NameOnAccount,
                    CreditCardZipCode,
                    CreditCardCCV,
                    CreditCardBillAddress1);

                // The last four digits are taken from the typed number before the next lines
                // replace it with the masked value.
                CreditCardLastFour = CreditCardNumber.Right(4);
                // For card records the gateway token is stored in InstitutionName, so later
                // updates can pass it back.
                InstitutionName = result.Token;
                CreditCardNumber = result.MaskedCC;
            }
            else
            {
                // Bank records recompute EFTLastFour from the encrypted account number before it
                // is written.
                PopulateLastFourDigits();
            }
        }

        private void OnUpdating(ref bool cancel)
        {
            if (User != null)
            {
                UserID = User.UserID;
            }
            Dtmodfd = DateTimer.Now;

            // The gateway is called only for active card records whose number has no '*'.
            // Unchanged masked numbers and inactive cards are saved as they are.
            if (!IsACHAccountType() && AccountActive && IsCCDirty())
            {
                // The stored token is parsed back to an int. A non-numeric or empty token leaves
                // 0.
                int.TryParse(InstitutionName, out int tokenInt);

                var service = ServiceProviderServiceExtensions.GetService<IPaymentClient>(ServiceLocator.ServiceProvider);

                // Passing the existing token asks the service to replace the stored card details
                // under that token.
                var result = service.SavePaymentData_Keyed(
                    BillPartyNumber,
                    tokenInt,
                    CreditCardExpireDate,
                    CreditCardNumber,
                    NameOnAccount,
                    CreditCardZipCode,
                    CreditCardCCV,
                    CreditCardBillAddress1);

                CreditCardLastFour = CreditCardNumber.Right(4);
                InstitutionName = result.Token;
                CreditCardNumber = result.MaskedCC;
            }
        }

		/// <summary>
		/// RunLocal keeps creation on the client, with no server round trip.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			bool cancel = false;
			OnCreating(ref cancel);
			if (cancel) { return; }

			// Rules are checked at once, so a new object starts out with its broken rules
			// reported.
			BusinessRules.CheckRules();
		}

		protected void DataPortal_Fetch(TAutoDraftHeaderCriteria criteria)
		{
			const string sqlStatement = @"SELECT [AutoDraftHeaderNumber], [BillPartyNumber], [AutoDraftType], [AccountActive], [NameOnAccount], [InstitutionName], [EFTAcctType], [EFTRoutingNumber], [EFTAccountNumber], [EFTLastFour], [CreditCardNumber], [CreditCardLastFour], [CreditCardExpireDate], [CreditCardCCV], [CreditCardBillAddress1], [CreditCardBillAddress2], [CreditCardBillCity], [CreditCardBillState], [CreditCardZipCode], [CreditCardType], [UserID], [dtmodfd], [OfficeID] FROM [dbo].[tAutoDraftHeader] {0}";
			using (var cnn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cnn.Open();
				// The WHERE clause is built from the criteria's state bag, and matching SQL
				// parameters are added from the same bag.
				var sqlStatementBuilder = string.Format(sqlStatement, ADOHelper.BuildWhereStatement(criteria.StateBag));
				using (var cmd = new SqlCommand(sqlStatementBuilder, cnn))
				{
					cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var reader = new Csla.Data.SafeDataReader(cmd.ExecuteReader()))
					{
						// Only the first matching row is mapped. No row raises an exception that
						// includes the criteria text.
						if (reader.Read())
						{
							Map(reader);
						}
						else
						{
							throw new Exception(string.Format("The record was not found in 'tAutoDraftHeader' using the following criteria: {0}.", criteria));
						}
					}
				}
			}
		}

		/// <summary>
		/// The INSERT runs inside a TransactionScope, after OnInserting has already called the
		/// payment gateway.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			bool cancel = false;
			OnInserting(ref cancel);
			if (cancel) { return; }

			// The batch inserts the row and then selects it back through SCOPE_IDENTITY to learn
			// the new key.
			const string sqlStatement = @"INSERT INTO [dbo].[tAutoDraftHeader] ([BillPartyNumber], [AutoDraftType], [AccountActive], [NameOnAccount], [InstitutionName], [EFTAcctType], [EFTRoutingNumber], [EFTAccountNumber], [EFTLastFour], [CreditCardNumber], [CreditCardLastFour], [CreditCardExpireDate], [CreditCardCCV], [CreditCardBillAddress1], [CreditCardBillAddress2], [CreditCardBillCity], [CreditCardBillState], [CreditCardZipCode], [CreditCardType], [UserID], [dtmodfd], [OfficeID]) VALUES (@BillPartyNumber, @AutoDraftType, @AccountActive, @NameOnAccount, @InstitutionName, @EFTAcctType, @EFTRoutingNumber, @EFTAccountNumber, @EFTLastFour, @CreditCardNumber, @CreditCardLastFour, @CreditCardExpireDate, @CreditCardCCV, @CreditCardBillAddress1, @CreditCardBillAddress2, @CreditCardBillCity, @CreditCardBillState, @CreditCardZipCode, @CreditCardType, @UserID, @dtmodfd, @OfficeID); SELECT [AutoDraftHeaderNumber] FROM [dbo].[tAutoDraftHeader] WHERE AutoDraftHeaderNumber = SCOPE_IDENTITY()";
			using (var cnn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cnn.Open();
				using (var cmd = new SqlCommand(sqlStatement, cnn))
				{
					cmd.Parameters.AddWithValue("@BillPartyNumber", BillPartyNumber);
					cmd.Parameters.AddWithValue("@AutoDraftType", AutoDraftType);
					cmd.Parameters.AddWithValue("@AccountActive", AccountActive);
					cmd.Parameters.AddWithValue("@NameOnAccount", NameOnAccount);
					cmd.Parameters.AddWithValue("@InstitutionName", ADOHelper.NullCheck(InstitutionName));
					cmd.Parameters.AddWithValue("@EFTAcctType", EFTAcctType);
					cmd.Parameters.AddWithValue("@EFTRoutingNumber", ADOHelper.NullCheck(EFTRoutingNumber));
					cmd.Parameters.AddWithValue("@EFTAccountNumber", ADOHelper.NullCheck(EFTAccountNumber));
					cmd.Parameters.AddWithValue("@EFTLastFour", ADOHelper.NullCheck(EFTLastFour));
					cmd.Parameters.AddWithValue("@CreditCardNumber", ADOHelper.NullCheck(CreditCardNumber));
					cmd.Parameters.AddWithValue("@CreditCardLastFour", ADOHelper.NullCheck(CreditCardLastFour));
					cmd.Parameters.AddWithValue("@CreditCardExpireDate", ADOHelper.NullCheck(CreditCardExpireDate));
					// The CVV column is always written as an empty string, whatever CreditCardCCV
					// holds.
					cmd.Parameters.AddWithValue("@CreditCardCCV", ADOHelper.NullCheck(string.Empty));
					cmd.Parameters.AddWithValue("@CreditCardBillAddress1", ADOHelper.NullCheck(CreditCardBillAddress1));
					cmd.Parameters.AddWithValue("@CreditCardBillAddress2", ADOHelper.NullCheck(CreditCardBillAddress2));
					cmd.Parameters.AddWithValue("@CreditCardBillCity", ADOHelper.NullCheck(CreditCardBillCity));
					cmd.Parameters.AddWithValue("@CreditCardBillState", ADOHelper.NullCheck(CreditCardBillState));
					cmd.Parameters.AddWithValue("@CreditCardZipCode", ADOHelper.NullCheck(CreditCardZipCode));
					cmd.Parameters.AddWithValue("@CreditCardType", CreditCardType);
					cmd.Parameters.AddWithValue("@UserID", UserID);
					cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					cmd.Parameters.AddWithValue("@OfficeID", OfficeID);
					using (var reader = new Csla.Data.SafeDataReader(cmd.ExecuteReader()))
					{
						if (reader.Read())
						{
							using (BypassPropertyChecks)
							{
								// Only the generated key is copied back. The checks are bypassed
								// because the key's setter is internal and rule-checked.
								_autoDraftHeaderNumber = reader.GetInt32("AutoDraftHeaderNumber");
							}
						}
					}
				}
			}
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{

			bool cancel = false;
			OnUpdating(ref cancel);
			if (cancel) { return; }

			// Every column is overwritten, keyed only by AutoDraftHeaderNumber.
			const string sqlStatement = @"UPDATE [dbo].[tAutoDraftHeader] 
				SET [BillPartyNumber] = @BillPartyNumber, [AutoDraftType] = @AutoDraftType, [AccountActive] = @AccountActive, [NameOnAccount] = @NameOnAccount, [InstitutionName] = @InstitutionName, [EFTAcctType] = @EFTAcctType, [EFTRoutingNumber] = @EFTRoutingNumber, [EFTAccountNumber] = @EFTAccountNumber, [EFTLastFour] = @EFTLastFour, [CreditCardNumber] = @CreditCardNumber, [CreditCardLastFour] = @CreditCardLastFour, [CreditCardExpireDate] = @CreditCardExpireDate, [CreditCardCCV] = @CreditCardCCV, [CreditCardBillAddress1] = @CreditCardBillAddress1, [CreditCardBillAddress2] = @CreditCardBillAddress2, [CreditCardBillCity] = @CreditCardBillCity, [CreditCardBillState] = @CreditCardBillState, [CreditCardZipCode] = @CreditCardZipCode, [CreditCardType] = @CreditCardType, [UserID] = @UserID, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID
				WHERE [AutoDraftHeaderNumber] = @AutoDraftHeaderNumber";
			using (var cnn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cnn.Open();
				using (var cmd = new SqlCommand(sqlStatement, cnn))
				{

					cmd.Parameters.AddWithValue("@AutoDraftHeaderNumber", AutoDraftHeaderNumber);
					cmd.Parameters.AddWithValue("@BillPartyNumber", BillPartyNumber);
					cmd.Parameters.AddWithValue("@AutoDraftType", AutoDraftType);
					cmd.Parameters.AddWithValue("@AccountActive", AccountActive);
					cmd.Parameters.AddWithValue("@NameOnAccount", NameOnAccount);
					cmd.Parameters.AddWithValue("@InstitutionName", ADOHelper.NullCheck(InstitutionName));
					cmd.Parameters.AddWithValue("@EFTAcctType", EFTAcctType);
					cmd.Parameters.AddWithValue("@EFTRoutingNumber", ADOHelper.NullCheck(EFTRoutingNumber));
					cmd.Parameters.AddWithValue("@EFTAccountNumber", ADOHelper.NullCheck(EFTAccountNumber));
					cmd.Parameters.AddWithValue("@EFTLastFour", ADOHelper.NullCheck(EFTLastFour));
					cmd.Parameters.AddWithValue("@CreditCardNumber", ADOHelper.NullCheck(CreditCardNumber));
					cmd.Parameters.AddWithValue("@CreditCardLastFour", ADOHelper.NullCheck(CreditCardLastFour));
					cmd.Parameters.AddWithValue("@CreditCardExpireDate", ADOHelper.NullCheck(CreditCardExpireDate));
					cmd.Parameters.AddWithValue("@CreditCardCCV", ADOHelper.NullCheck(string.Empty));
					cmd.Parameters.AddWithValue("@CreditCardBillAddress1", ADOHelper.NullCheck(CreditCardBillAddress1));
					cmd.Parameters.AddWithValue("@CreditCardBillAddress2", ADOHelper.NullCheck(CreditCardBillAddress2));
					cmd.Parameters.AddWithValue("@CreditCardBillCity", ADOHelper.NullCheck(CreditCardBillCity));
					cmd.Parameters.AddWithValue("@CreditCardBillState", ADOHelper.NullCheck(CreditCardBillState));
					cmd.Parameters.AddWithValue("@CreditCardZipCode", ADOHelper.NullCheck(CreditCardZipCode));
					cmd.Parameters.AddWithValue("@CreditCardType", CreditCardType);
					cmd.Parameters.AddWithValue("@UserID", UserID);
					cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					cmd.Parameters.AddWithValue("@OfficeID", OfficeID);
					using (var reader = new Csla.Data.SafeDataReader(cmd.ExecuteReader()))
					{
						// Zero affected rows means no row had this key, and this is reported as a
						// concurrency failure.
						if (reader.RecordsAffected == 0)
						{
							throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
						}

						if (reader.Read())
						{
							using (BypassPropertyChecks)
							{
							}
						}
					}
				}
			}
		}

		protected override void DataPortal_DeleteSelf()
		{
			// Deletes by this object's own key through the criteria-based delete.
			DataPortal_Delete(new TAutoDraftHeaderCriteria(this.AutoDraftHeaderNumber));
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TAutoDraftHeaderCriteria criteria)
		{
			const string sqlStatement = @"DELETE FROM [dbo].[tAutoDraftHeader] {0}";
			using (var cnn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cnn.Open();
				var sqlStatementBuilder = string.Format(sqlStatement, ADOHelper.BuildWhereStatement(criteria.StateBag));
				using (var cmd = new SqlCommand(sqlStatementBuilder, cnn))
				{
					cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					// Zero deleted rows raises DBConcurrencyException, the same as an update that
					// matches nothing.
					if (cmd.ExecuteNonQuery() == 0)
					{
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}
				}
			}
		}

		private void Map(SafeDataReader reader)
		{
			// Fields are assigned directly under BypassPropertyChecks, so no rules, authorization
			// or change notifications run while loading. SafeDataReader returns empty strings and
			// zeros for NULL columns.
			using (BypassPropertyChecks)
			{
				_autoDraftHeaderNumber = reader.GetInt32("AutoDraftHeaderNumber");
				_billPartyNumber = reader.GetInt32("BillPartyNumber");
				_autoDraftType = reader.GetByte("AutoDraftType");
				_accountActive = reader.GetBoolean("AccountActive");
				_nameOnAccount = reader.GetString("NameOnAccount");
				_institutionName = reader.GetString("InstitutionName");
				_eFTAcctType = reader.GetByte("EFTAcctType");
				_eFTRoutingNumber = reader.GetString("EFTRoutingNumber");
				// The account and routing numbers stay as ciphertext in the fields. The decrypting
				// properties decode them on read.
				_eFTAccountNumber = reader.GetString("EFTAccountNumber");
				_eFTLastFour = reader.GetString("EFTLastFour");
				_creditCardNumber = reader.GetString("CreditCardNumber");
				_creditCardLastFour = reader.GetString("CreditCardLastFour");
				_creditCardExpireDate = reader.GetString("CreditCardExpireDate");
				_creditCardCCV = reader.GetString("CreditCardCCV");
				_creditCardBillAddress1 = reader.GetString("CreditCardBillAddress1");
				_creditCardBillAddress2 = reader.GetString("CreditCardBillAddress2");
				_creditCardBillCity = reader.GetString("CreditCardBillCity");
				_creditCardBillState = reader.GetString("CreditCardBillState");
				_creditCardZipCode = reader.GetString("CreditCardZipCode");
				_creditCardType = reader.GetByte("CreditCardType");
				_userID = reader.GetString("UserID");
				_dtmodfd = reader.GetDateTime("dtmodfd");
				_officeID = reader.GetInt32("OfficeID");
			}
			// Marks the object as existing and clean, so the next Save runs DataPortal_Update.
			MarkOld();
		}

        public ICRUD SaveForRecordSetSupport()
        {
            // CSLA's Save returns a new instance, so callers must use the returned object rather
            // than this one.
            return Save();
        }
        #endregion
        #region Standard Queries (Exists, Count)
        public static bool Exists(TAutoDraftHeaderCriteria criteria)
		{
			// Passes the criteria to ExistsCommand.Execute and returns its answer without loading
			// the record.
			return ExistsCommand.Execute<TAutoDraftHeaderCriteria>(criteria);
		}
		#endregion
	}
}
