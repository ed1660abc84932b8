/*
 * Builds an editable view of one coverage's verification-of-benefits record plus a fixed set of
 * per-procedure benefit percentages, shaped for dropdowns and checkboxes. The constructor fills
 * the option tables first, then GetBenefitsInfo loads or creates the record and LoadBenefitLookup
 * loads or creates one benefit per procedure code. Most public properties read and write straight
 * through to Benefits or to an entry of _BenefitLookup, and each "Options" property returns a
 * choice list that also holds the current answer. Basic and major inclusions are packed as bit
 * flags into two integer fields. Save persists the record if it is valid and dirty, then saves
 * each handled benefit and points both collections at the returned objects.
 */
using Csla;
using Csla.Data;
using DPMS.Business.Extensions;
using DPMS.Business.Maint;
using DPMS.Extensions;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DPMS.Business.Insurance
{
    public class VerificationOfBenefits
    {
        /// <summary>
        /// Lists the five basic categories in the same order as the BitLocation flags that the
        /// Basic* properties use, from Endo on First to Fillings on Fifth.
        /// </summary>
        public enum Basic
        {
            Endo,
            Perio,
            Simple,
            Oral,
            Fillings
        }
        /// <summary>
        /// Matches the Major* properties flag for flag, with CrownBridge on the Fifth bit where
        /// Basic has Fillings.
        /// </summary>
        public enum Major
        {
            Endo,
            Perio,
            Simple,
            Oral,
            CrownBridge
        }
        /// <summary>
        /// The numeric values 0 and 1 line up with the string keys "0" and "1" of
        /// _PermanentMolarsOnlyOrAllPosteriorLookup; the "Neither" key "3" has no member here.
        /// </summary>
        public enum SealantsType
        {
            PermanentMolarOnly,
            AllPosterior
        }
        /// <summary>
        /// Cast to int, these values are compared with VerificationPosteriorCompositesType and
        /// equal the keys 0 and 1 of _PosteriorCompositeLookup; the "Neither" value 3 has no
        /// member.
        /// </summary>
        public enum PosteriorCompositesTypes
        {
            PaidAtFullBenefit,
            DowngradedToAltBenefit
        }
        /// <summary>
        /// Each member is a single bit, so OR-ing them packs five yes/no flags into one int; for
        /// example Endo and Simple checked gives 1 | 4 = 5.
        /// </summary>
        private enum BitLocation
        {
            First = 1,
            Second = 2,
            Third = 4,
            Fourth = 8,
            Fifth = 16
        }


        /// <summary>
        /// Every property that touches the record dereferences this, so it must be loaded before
        /// any of them is used; the constructor does that through GetBenefitsInfo, and Save
        /// replaces it with the object that the save returns.
        /// </summary>
        public TInsVerificationOfBenefit Benefits { get; private set; }

        /// <summary>
        /// Supplies the coverage ID for every lookup and the default percentages used when a
        /// benefit is first created.
        /// </summary>
        private TInsCoverage _Coverage;
        /// <summary>
        /// Read only when no record exists yet and a new one has to be stamped with the patient.
        /// </summary>
        private int _PatientID;

        /// <summary>
        /// Holds exactly the fifteen procedure codes loaded in LoadBenefitLookup; any other code
        /// passed to the indexer throws KeyNotFoundException. The values are the same object
        /// references held in _HandledBenefits.
        /// </summary>
        private Dictionary<string, TInsBenefit> _BenefitLookup;
        /// <summary>
        /// Keys are the strings "0", "1" and "3" because the record stores this choice in a string
        /// field, VerificationSealantsTooth.
        /// </summary>
        private Dictionary<string, string> _PermanentMolarsOnlyOrAllPosteriorLookup;
        /// <summary>
        /// Integer keys that match the values stored in VerificationPosteriorCompositesType,
        /// including 3 for "Neither".
        /// </summary>
        private Dictionary<int, string> _PosteriorCompositeLookup;
        /// <summary>
        /// Integer keys 0 and 1 that match the values stored in VerificationPanorexBiteWings.
        /// </summary>
        private Dictionary<int, string> _PanorexBiteWingsLookup;

        /// <summary>
        /// Holds every benefit already saved for the coverage plus the ones created for missing
        /// codes, so Save writes both kinds.
        /// </summary>
        private List<TInsBenefit> _HandledBenefits;


        /// <summary>
        /// Holds 0 to 100 in steps of 5, which is 21 values.
        /// </summary>
        private List<int> _Percentages;
        /// <summary>
        /// Holds the strings "1" through "30", because the age-limit fields are strings.
        /// </summary>
        private List<string> _AgeLimits;
        /// <summary>
        /// Holds string answers for the text-based yes/no properties, unlike YesNoOptions, which is
        /// keyed by nullable bool.
        /// </summary>
        private List<string> _YesNo;

        private VerificationOfBenefits() { }

        /// <summary>
        /// The option tables must exist before GetBenefitsInfo runs, and _Coverage must be set
        /// before it, because LoadBenefit reads the coverage percentages while building new
        /// benefits.
        /// </summary>
        public VerificationOfBenefits(TInsCoverage Coverage, int PatientID)
        {
            this._Coverage = Coverage;
            this._PatientID = PatientID;
            InitYesNoOptions();
            InitCoordinationOptions();
            InitCoordinationRuleOptions();
            InitPanorexBiteWingsOptions();
            InitPermanentMolarsOnlyOrAllPosteriorOptions();
            InitPercentages();
            InitAgeLimits();
            InitYesNo();
            InitPosteriorComposites();
            GetBenefitsInfo();
        }

        /// <summary>
        /// Keyed by nullable bool so a control bound through OptionsKeyValue can write straight
        /// into a nullable bool field.
        /// </summary>
        public List<KeyValuePair<bool?, string>> YesNoOptions { get; set; }
        public List<KeyValuePair<int, string>> CoordinationOptions { get; set; }
        public List<KeyValuePair<int, string>> CoordinationRuleOptions { get; set; }

        #region D0140 - Limited Oral Exam 
        /// <summary>
        /// Returns the 21 standard percentages, plus the stored percent appended at the end when it
        /// is not a multiple of 5; a stored 33 gives 22 items ending in 33.
        /// </summary>
        public List<int> D0140PercentageOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_Percentages, _BenefitLookup["D0140"].BenefitPercent);
            }
        }
        public int D0140Percentage
        {
            get { return _BenefitLookup["D0140"].BenefitPercent; }
            set { _BenefitLookup["D0140"].BenefitPercent = value; }
        }
        public string D0140Frequency
        {
            get { return Benefits.VerificationSeperateLimit; }
            set { Benefits.VerificationSeperateLimit = value; }
        }
        /// <summary>
        /// An unset answer becomes null, which _YesNo lacks, so the list comes back as "Yes", "No"
        /// and a trailing null.
        /// </summary>
        public List<string> D0140SameExamLimitApplyOptions
        {
            get
            {
                var answer = Benefits.VerificationIsExamLimitApplied.HasValue ? Benefits.VerificationIsExamLimitApplied.Value ? "Yes" : "No" : null;
                return CreateDataSourceFromExistingAnswer(_YesNo, answer);
            }
        }
        /// <summary>
        /// The getter shows an unset answer as an empty string. The setter clears only on null; any
        /// other text that is not "Yes", the empty string included, is stored as false.
        /// </summary>
        public string D0140SameExamLimitApply
        {
            get
            {
                return Benefits.VerificationIsExamLimitApplied.HasValue ? (Benefits.VerificationIsExamLimitApplied.Value ? "Yes" : "No") : string.Empty;
            }
            set
            {
                if (value != null) Benefits.VerificationIsExamLimitApplied = value == "Yes" ? true : false;
                else Benefits.VerificationIsExamLimitApplied = null;
            }
        }
        #endregion

        #region D1351 - Sealants
        public List<int> D1351PercentageOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_Percentages, _BenefitLookup["D1351"].BenefitPercent);
            }
        }
        public int D1351Percentage
        {
            get { return _BenefitLookup["D1351"].BenefitPercent; }
            set { _BenefitLookup["D1351"].BenefitPercent = value; }
        }
        public List<string> D1351AgeLimitOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_AgeLimits, Benefits.VerificationSealantsAgeLimit);
            }
        }
        public string D1351AgeLimit
        {
            get { return Benefits.VerificationSealantsAgeLimit; }
            set { Benefits.VerificationSealantsAgeLimit = value; }
        }
        /// <summary>
        /// A stored key other than "0", "1" or "3" makes the indexer throw KeyNotFoundException;
        /// with nothing stored, just the three labels are returned.
        /// </summary>
        public List<string> D1351PermanentPosteriorOptions
        {
            get
            {
                if (Benefits.VerificationSealantsTooth != null && !string.IsNullOrWhiteSpace(Benefits.VerificationSealantsTooth))
                {
                    return CreateDataSourceFromExistingAnswer(_PermanentMolarsOnlyOrAllPosteriorLookup.Select(x => x.Value), _PermanentMolarsOnlyOrAllPosteriorLookup[Benefits.VerificationSealantsTooth]);
                }
                    
                return _PermanentMolarsOnlyOrAllPosteriorLookup.Select(x => x.Value).ToList();
            }
        }
        /// <summary>
        /// The setter ignores any text that is not one of the three labels, null included, so the
        /// stored key stays as it was and cannot be cleared here, unlike PanorexPaySameDay, which
        /// throws on unknown text.
        /// </summary>
        public string D1351PermanentPosterior
        {
            get
            {
                var answer = string.Empty;
                if (!string.IsNullOrWhiteSpace(Benefits.VerificationSealantsTooth))
                    return _PermanentMolarsOnlyOrAllPosteriorLookup[Benefits.VerificationSealantsTooth];
                return answer;
            }
            set
            {
                if (_PermanentMolarsOnlyOrAllPosteriorLookup.ContainsValue(value))
                    Benefits.VerificationSealantsTooth = _PermanentMolarsOnlyOrAllPosteriorLookup.First(x => x.Value == value).Key;
            }
        }
        #endregion

        #region D0220 - Periapical first film
        public List<int> D0220PercentageOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_Percentages, _BenefitLookup["D0220"].BenefitPercent);
            }
        }
        public int D0220Percentage
        {
            get { return _BenefitLookup["D0220"].BenefitPercent; }
            set { _BenefitLookup["D0220"].BenefitPercent = value; }
        }
        /// <summary>
        /// Free text passed straight to the record with no check against any list.
        /// </summary>
        public string D0220Frequency
        {
            get { return Benefits.VerificationPeriapicalFrequency; }
            set { Benefits.VerificationPeriapicalFrequency = value; }
        }
        #endregion

        #region D0230
        public List<int> D0230PercentageOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_Percentages, _BenefitLookup["D0230"].BenefitPercent);
            }
        }
        public int D0230Percentage
        {
            get { return _BenefitLookup["D0230"].BenefitPercent; }
            set { _BenefitLookup["D0230"].BenefitPercent = value; }
        }
        public string D0230Frequency
        {
            get { return Benefits.D0230Frequency; }
            set { Benefits.D0230Frequency = value; }
        }
        #endregion


        #region D0330
        public List<int> D0330PercentageOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_Percentages, _BenefitLookup["D0330"].BenefitPercent);
            }
        }
        public int D0330Percentage
        {
            get { return _BenefitLookup["D0330"].BenefitPercent; }
            set { _BenefitLookup["D0330"].BenefitPercent = value; }
        }
        public string D0330Frequency
        {
            get { return Benefits.D0330Frequency; }
            set { Benefits.D0330Frequency = value; }
        }
        #endregion

        #region D9230 - Nitrous Oxide analgesia, per 15 minutes
        public List<int> D9230PercentageOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_Percentages, _BenefitLookup["D9230"].BenefitPercent);
            }
        }
        public int D9230Percentage
        {
            get { return _BenefitLookup["D9230"].BenefitPercent; }
            set { _BenefitLookup["D9230"].BenefitPercent = value; }
        }
        /// <summary>
        /// Follows the D0140 exam-limit pattern on the deductible field, so an unset answer adds a
        /// trailing null to the list.
        /// </summary>
        public List<string> D9230DeductibleAppliesOptions
        {
            get
            {
                var answer = Benefits.VerificationIsDeductibleApplied.HasValue ? (Benefits.VerificationIsDeductibleApplied.Value ? "Yes" : "No") : null;
                return CreateDataSourceFromExistingAnswer(_YesNo, answer);
            }
        }
        /// <summary>
        /// As with D0140SameExamLimitApply, an empty string is stored as false, and only null
        /// clears the value.
        /// </summary>
        public string D9230DeductibleApplies
        {
            get
            {
                return Benefits.VerificationIsDeductibleApplied.HasValue ? (Benefits.VerificationIsDeductibleApplied.Value ? "Yes" : "No") : string.Empty;
            }
            set
            {
                if (value != null) Benefits.VerificationIsDeductibleApplied = value == "Yes" ? true : false;
                else Benefits.VerificationIsDeductibleApplied = null;
            }
        }
        #endregion

        #region D1510 - Space maintainer - Fixed - unilateral
        public List<int> D1510PercentageOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_Percentages, _BenefitLookup["D1510"].BenefitPercent);
            }
        }
        public int D1510Percentage
        {
            get { return _BenefitLookup["D1510"].BenefitPercent; }
            set { _BenefitLookup["D1510"].BenefitPercent = value; }
        }
        /// <summary>
        /// Lists "1" through "30"; a stored value outside that range is appended, and an unset
        /// value (null) is appended as null.
        /// </summary>
        public List<string> D1510AgeLimitOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_AgeLimits, Benefits.VerificationSpaceMaintainersAgeLimit);
            }
        }
        public string D1510AgeLimit
        {
            get { return Benefits.VerificationSpaceMaintainersAgeLimit; }
            set { Benefits.VerificationSpaceMaintainersAgeLimit = value; }
        }
        #endregion

        #region D1515 - Space maintainer - Fixed - bilateral
        public List<int> D1515PercentageOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_Percentages, _BenefitLookup["D1515"].BenefitPercent);
            }
        }
        public int D1515Percentage
        {
            get { return _BenefitLookup["D1515"].BenefitPercent; }
            set { _BenefitLookup["D1515"].BenefitPercent = value; }
        }
        /// <summary>
        /// Same as D1510AgeLimitOptions but backed by the record's D1515AgeLimit field.
        /// </summary>
        public List<string> D1515AgeLimitOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_AgeLimits, Benefits.D1515AgeLimit);
            }
        }
        public string D1515AgeLimit
        {
            get { return Benefits.D1515AgeLimit; }
            set { Benefits.D1515AgeLimit = value; }
        }
        #endregion

        #region Posterior Composites
        /// <summary>
        /// This percentage is separate from the full-benefit or downgraded choice held in
        /// VerificationPosteriorCompositesType.
        /// </summary>
        public List<int> D2390PercentageOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_Percentages, _BenefitLookup["D2390"].BenefitPercent);
            }
        }
        public int D2390Percentage
        {
            get { return _BenefitLookup["D2390"].BenefitPercent; }
            set { _BenefitLookup["D2390"].BenefitPercent = value; }
        }
        #endregion

        #region Prefab Post and cores
        public List<int> D2930PercentageOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_Percentages, _BenefitLookup["D2930"].BenefitPercent);
            }
        }
        public int D2930Percentage
        {
            get { return _BenefitLookup["D2930"].BenefitPercent; }
            set { _BenefitLookup["D2930"].BenefitPercent = value; }
        }
        #endregion

        #region Prefab Post and cores - with crown
        public List<int> D2931PercentageOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_Percentages, _BenefitLookup["D2931"].BenefitPercent);
            }
        }
        public int D2931Percentage
        {
            get { return _BenefitLookup["D2931"].BenefitPercent; }
            set { _BenefitLookup["D2931"].BenefitPercent = value; }
        }
        #endregion

        #region Radiographic images - not otherwise specified
        public List<int> D3220PercentageOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_Percentages, _BenefitLookup["D3220"].BenefitPercent);
            }
        }
        public int D3220Percentage
        {
            get { return _BenefitLookup["D3220"].BenefitPercent; }
            set { _BenefitLookup["D3220"].BenefitPercent = value; }
        }
        #endregion

        #region Radiographic image - first film or view
        public List<int> D3230PercentageOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_Percentages, _BenefitLookup["D3230"].BenefitPercent);
            }
        }
        public int D3230Percentage
        {
            get { return _BenefitLookup["D3230"].BenefitPercent; }
            set { _BenefitLookup["D3230"].BenefitPercent = value; }
        }
        #endregion

        #region Radiographic image - each additional film and view
        public List<int> D3240PercentageOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_Percentages, _BenefitLookup["D3240"].BenefitPercent);
            }
        }
        public int D3240Percentage
        {
            get { return _BenefitLookup["D3240"].BenefitPercent; }
            set { _BenefitLookup["D3240"].BenefitPercent = value; }
        }
        #endregion

        #region D9110 - Palliative treatment of dental pain-minor procedure
        public List<int> D9110PercentageOptions
        {
            get
            {
                return CreateDataSourceFromExistingAnswer(_Percentages, _BenefitLookup["D9110"].BenefitPercent);
            }
        }
        public int D9110Percentage
        {
            get { return _BenefitLookup["D9110"].BenefitPercent; }
            set { _BenefitLookup["D9110"].BenefitPercent = value; }
        }
        #endregion

        #region Ortho fields

        /// <summary>
        /// Kept as free text on the record, not parsed as a number here.
        /// </summary>
        public string OrthoLifetimeMaximum
        {
            get { return Benefits.VerificationLifeTimeMaximum; }
            set { Benefits.VerificationLifeTimeMaximum = value; }
        }

        /// <summary>
        /// The answer starts as an empty string rather than null, so an unset value appends "" as a
        /// third entry, and picking it clears the field through the setter's IsNullOrEmpty check. A
        /// stored key other than 0 or 1 throws KeyNotFoundException.
        /// </summary>
        public List<string> PanorexPaySameDayOptions
        {
            get
            {
                var answer = "";
                if (Benefits.VerificationPanorexBiteWings.HasValue)
                    answer = _PanorexBiteWingsLookup[Benefits.VerificationPanorexBiteWings.Value];
                return CreateDataSourceFromExistingAnswer(_PanorexBiteWingsLookup.Select(x => x.Value), answer);
            }
        }
        public string PanorexPaySameDay
        {
            get
            {
                if (Benefits.VerificationPanorexBiteWings.HasValue) return _PanorexBiteWingsLookup[Benefits.VerificationPanorexBiteWings.Value];
                return string.Empty;
            }
            set
            {
                // First throws InvalidOperationException if the text matches no option. Null or
                // an empty string clears the stored value.
                if (!string.IsNullOrEmpty(value)) Benefits.VerificationPanorexBiteWings = _PanorexBiteWingsLookup.First(x => x.Value == value).Key;
                else Benefits.VerificationPanorexBiteWings = null;
            }
        }
        /// <summary>
        /// A stored 3 shows as "Neither"; an unset value appends "" as a fourth entry, which clears
        /// the field when picked.
        /// </summary>
        public List<string> PosteriorCompositeOptions
        {
            get
            {
                var answer = "";
                if (Benefits.VerificationPosteriorCompositesType.HasValue)
                    answer = _PosteriorCompositeLookup[Benefits.VerificationPosteriorCompositesType.Value];
                return CreateDataSourceFromExistingAnswer(_PosteriorCompositeLookup.Select(x => x.Value), answer);
            }
        }
        public string PosteriorComposites
        {
            get
            {
                if (Benefits.VerificationPosteriorCompositesType.HasValue) return _PosteriorCompositeLookup[Benefits.VerificationPosteriorCompositesType.Value];
                return string.Empty;
            }
            set
            {
                // Unknown text makes First throw. Null or an empty string clears the choice. Both
                // this property and the two bool properties below write the same field.
                if (!string.IsNullOrEmpty(value)) Benefits.VerificationPosteriorCompositesType = _PosteriorCompositeLookup.First(x => x.Value == value).Key;
                else Benefits.VerificationPosteriorCompositesType = null;
            }
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Copies the options with ToList so the shared lists never grow, then appends the answer
        /// at the end if default equality finds no match. Each call returns a new list, so the
        /// current answer shows even when it lies outside the standard choices.
        /// </summary>
        private List<T> CreateDataSourceFromExistingAnswer<T>(IEnumerable<T> options, T answer)
        {
            var returnOptions = options.ToList();
            if (!returnOptions.Contains(answer))
                returnOptions.Add(answer);
            return returnOptions;
        }

        #region Posterior Composites Properties
        /// <summary>
        /// When the stored type is null the lifted comparison is false, so neither checkbox shows
        /// as checked.
        /// </summary>
        public bool PaidAtFullBenefit
        {
            get
            {
                return Benefits.VerificationPosteriorCompositesType == (int)PosteriorCompositesTypes.PaidAtFullBenefit;
            }
            set
            {
                // The value 3 matches the "Neither" key in _PosteriorCompositeLookup, so
                // unchecking this box leaves a value that the dropdown can still display. Unchecking
                // writes it only while this box's choice is the stored one.
                if (value || PaidAtFullBenefit)
                    Benefits.VerificationPosteriorCompositesType = value ? (int)PosteriorCompositesTypes.PaidAtFullBenefit : 3; // Neither
            }
        }
        public bool DowngradedToAltBenefit
        {
            get
            {
                return Benefits.VerificationPosteriorCompositesType == (int)PosteriorCompositesTypes.DowngradedToAltBenefit;
            }
            set
            {
                // The value 3 is the same "Neither" key used above. Checking either bool overwrites
                // whatever the other one set; unchecking one leaves the other's choice.
                if (value || DowngradedToAltBenefit)
                    Benefits.VerificationPosteriorCompositesType = value ? (int)PosteriorCompositesTypes.DowngradedToAltBenefit : 3; // Neither

            }
        }
        #endregion

        #region Basic Benefit Properties
        /// <summary>
        /// The getter reads bit 1 of VerificationBasicIncludes. The setter treats a null field as
        /// 0, so setting Endo on null stores 1, and clearing it on null stores 0 rather than null.
        /// </summary>
        public bool BasicEndo
        {
            get
            {
                return CalculateBasicBitWiseDigit((int)BitLocation.First);
            }
            set
            {
                Benefits.VerificationBasicIncludes = SetTheBit(Benefits.VerificationBasicIncludes.GetValueOrDefault(), BitLocation.First, value);
            }
        }
        /// <summary>
        /// Bit 2; for example, setting it on a stored 1 gives 3.
        /// </summary>
        public bool BasicPerio
        {
            get
            {
                return CalculateBasicBitWiseDigit((int)BitLocation.Second);
            }
            set
            {
                Benefits.VerificationBasicIncludes = SetTheBit(Benefits.VerificationBasicIncludes.GetValueOrDefault(), BitLocation.Second, value);
            }
        }
        /// <summary>
        /// Bit 4; for example, clearing it on a stored 5 leaves 1.
        /// </summary>
        public bool BasicSimple
        {
            get
            {
                return CalculateBasicBitWiseDigit((int)BitLocation.Third);
            }
            set
            {
                Benefits.VerificationBasicIncludes = SetTheBit(Benefits.VerificationBasicIncludes.GetValueOrDefault(), BitLocation.Third, value);
            }
        }
        /// <summary>
        /// Bit 8; the other four flags are kept because SetTheBit touches only this bit.
        /// </summary>
        public bool BasicOral
        {
            get
            {
                return CalculateBasicBitWiseDigit((int)BitLocation.Fourth);
            }
            set
            {
                Benefits.VerificationBasicIncludes = SetTheBit(Benefits.VerificationBasicIncludes.GetValueOrDefault(), BitLocation.Fourth, value);
            }
        }
        /// <summary>
        /// Bit 16, the highest of the five, so all five basic flags together give 31.
        /// </summary>
        public bool BasicFillings
        {
            get
            {
                return CalculateBasicBitWiseDigit((int)BitLocation.Fifth);
            }
            set
            {
                Benefits.VerificationBasicIncludes = SetTheBit(Benefits.VerificationBasicIncludes.GetValueOrDefault(), BitLocation.Fifth, value);
            }
        }
        #endregion

        #region Major Benefit Properties
        /// <summary>
        /// Same scheme as the basic flags but on VerificationMajorIncludes, bit 1.
        /// </summary>
        public bool MajorEndo
        {
            get
            {
                return CalculateMajorBitWiseDigit((int)BitLocation.First);
            }
            set
            {
                Benefits.VerificationMajorIncludes = SetTheBit(Benefits.VerificationMajorIncludes.GetValueOrDefault(), BitLocation.First, value);
            }
        }
        /// <summary>
        /// Bit 2 of VerificationMajorIncludes.
        /// </summary>
        public bool MajorPerio
        {
            get
            {
                return CalculateMajorBitWiseDigit((int)BitLocation.Second);
            }
            set
            {
                Benefits.VerificationMajorIncludes = SetTheBit(Benefits.VerificationMajorIncludes.GetValueOrDefault(), BitLocation.Second, value);
            }
        }
        /// <summary>
        /// Bit 4 of VerificationMajorIncludes.
        /// </summary>
        public bool MajorSimple
        {
            get
            {
                return CalculateMajorBitWiseDigit((int)BitLocation.Third);
            }
            set
            {
                Benefits.VerificationMajorIncludes = SetTheBit(Benefits.VerificationMajorIncludes.GetValueOrDefault(), BitLocation.Third, value);
            }
        }
        /// <summary>
        /// Bit 8 of VerificationMajorIncludes.
        /// </summary>
        public bool MajorOral
        {
            get
            {
                return CalculateMajorBitWiseDigit((int)BitLocation.Fourth);
            }
            set
            {
                Benefits.VerificationMajorIncludes = SetTheBit(Benefits.VerificationMajorIncludes.GetValueOrDefault(), BitLocation.Fourth, value);
            }
        }
        /// <summary>
        /// Bit 16 of VerificationMajorIncludes.
        /// </summary>
        public bool MajorCrownBridge
        {
            get
            {
                return CalculateMajorBitWiseDigit((int)BitLocation.Fifth);
            }
            set
            {
                Benefits.VerificationMajorIncludes = SetTheBit(Benefits.VerificationMajorIncludes.GetValueOrDefault(), BitLocation.Fifth, value);
            }
        }
        #endregion

        /// <summary>
        /// "Value" and "Key" are the property names of KeyValuePair, for use as a control's display
        /// and value members with the *Options lists.
        /// </summary>
        public string OptionsDisplayValue { get {  return "Value"; } }
        public string OptionsKeyValue { get { return "Key"; } }

        /// <summary>
        /// Fetches every saved benefit for the coverage first, so LoadBenefit can reuse a saved row
        /// before creating one. The fifteen codes loaded here are the only keys the percentage
        /// properties can read.
        /// </summary>
        private void LoadBenefitLookup(int CoverageID)
        {
            _HandledBenefits = TInsBenefitList.GetByCoverageID(CoverageID).ToList();
            _BenefitLookup = new Dictionary<string, TInsBenefit>();
            LoadBenefit("D0140");
            LoadBenefit("D0220");
            LoadBenefit("D0230");
            LoadBenefit("D0330");
            LoadBenefit("D1351");
            LoadBenefit("D1510");
            LoadBenefit("D1515");
            LoadBenefit("D2390");
            LoadBenefit("D2930");
            LoadBenefit("D2931");
            LoadBenefit("D3220");
            LoadBenefit("D3230");
            LoadBenefit("D3240");
            LoadBenefit("D9110");
            LoadBenefit("D9230");
                        
        }

        /// <summary>
        /// Picks the first ADA code with this procedure code and category 12 or below, and throws
        /// InvalidOperationException if none exists. A saved benefit is matched through BenefitID
        /// equal to the code's ProcedureCodeID; otherwise a new one is created and added to
        /// _HandledBenefits so Save inserts it. Calling this twice for the same code makes
        /// Dictionary.Add throw.
        /// </summary>
        private void LoadBenefit(string ProcedureID)
        {

            var proc = TInsProcCodeList.All.ADACodes().First(x => x.ProcedureCode == ProcedureID && x.ProcedureCategory <= 12);
            var benefit = _HandledBenefits.FirstOrDefault(x => x.BenefitID == proc.ProcedureCodeID);
            if (benefit == null) // We don't already have something in database.
            {
                benefit = TInsBenefit.NewTInsBenefit();
                benefit.BenefitID = proc.ProcedureCodeID;
                benefit.CoverageID = _Coverage.CoverageID;
                benefit.BenefitType = 1; // Percent
                benefit.OfficeID = TConfig.Current.OfficeId;
                var DefaultPercent = 0;
                var procType = (ProcedureTypes)proc.InsCovType;

                // A coverage percent is used whenever it has a value, even 0; only a null falls
                // back to the default. For example, a major code with PercentCoveredMajor null
                // gets 50, and one set to 0 gets 0. A type with no case keeps 0.
                switch (procType)
                {
                    case ProcedureTypes.PROCTYPE_BASIC:
                        DefaultPercent = _Coverage.PercentCoveredBasic.HasValue ? _Coverage.PercentCoveredBasic.GetValueOrDefault() : 80;
                        break;
                    case ProcedureTypes.PROCTYPE_MAJOR:
                        DefaultPercent = _Coverage.PercentCoveredMajor.HasValue ? _Coverage.PercentCoveredMajor.GetValueOrDefault() : 50;
                        break;
                    case ProcedureTypes.PROCTYPE_PREVENTIVE:
                        DefaultPercent = _Coverage.PercentCoveredPrev.HasValue ? _Coverage.PercentCoveredPrev.GetValueOrDefault() : 100;
                        break;
                    case ProcedureTypes.PROCTYPE_ORTHO:
                        DefaultPercent = _Coverage.OrthoPercent.HasValue ? _Coverage.OrthoPercent.GetValueOrDefault() : 50;
                        break;
                    case ProcedureTypes.PROCTYPE_NONE:
                        DefaultPercent = 0;
                        break;
                }
                benefit.BenefitPercent = DefaultPercent;
                _HandledBenefits.Add(benefit);
            }
            _BenefitLookup.Add(ProcedureID, benefit);
        }

        /// <summary>
        /// If several records match the coverage, the first one is used. Calling this again
        /// replaces Benefits and rebuilds both benefit collections from the database, dropping any
        /// unsaved edits.
        /// </summary>
        public void GetBenefitsInfo()
        {
           

            var benefitsList = TInsVerificationOfBenefitList.Get(new TInsVerificationOfBenefitCriteria { VerificationPolCoverageID = _Coverage.CoverageID });
            
            if(benefitsList.Count > 0)
            {
                Benefits = benefitsList.First();
            }
            else
            {
                Benefits = TInsVerificationOfBenefit.NewTInsVerificationOfBenefit();
                Benefits.VerificationPatsNumber = _PatientID;
                Benefits.VerificationPolCoverageID = _Coverage.CoverageID;
            }
            LoadBenefitLookup(_Coverage.CoverageID);
        }
        /// <summary>
        /// The record is written only when it is both valid and dirty. The modified time is stamped
        /// before ApplyEdit so the stamp is part of the committed edit, and the result of Save
        /// replaces Benefits because the save returns a new object.
        /// </summary>
        public void Save()
        {
            if (Benefits.IsValid && Benefits.IsDirty)
            {
                Benefits.Dtmodf = DateTimer.Now;
                Benefits.ApplyEdit();
                if (Benefits.IsSavable)
                    Benefits = Benefits.Save();
            }

            // Each benefit is saved and the returned object swapped into the list and into every
            // lookup key that pointed at the old instance, so later property writes reach the
            // saved copy. If one save throws, the earlier items are already replaced and the later
            // ones are not saved.
            for (int i = 0; i < _HandledBenefits.Count; i++)
            {
                var item = _HandledBenefits[i];
                var saved = item.Save();
                _HandledBenefits[i] = saved;
                // The matching keys are gathered with ToList first, so the dictionary is not
                // changed while it is being enumerated.
                foreach (var key in _BenefitLookup.Where(x => x.Value == item).Select(x => x.Key).ToList())
                    _BenefitLookup[key] = saved;
            }
        }
        #endregion

        #region Dropdown Option Init
        private void InitYesNoOptions()
        {
            YesNoOptions = new List<KeyValuePair<bool?, string>>() { new KeyValuePair<bool?, string>(false, "No"),
                                                                         new KeyValuePair<bool?, string>(true, "Yes")};
        }
        private void InitCoordinationOptions()
        {
            // Keys 0 and 1 are the values a bound control writes back for these two choices.
            CoordinationOptions = new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(0, "Standard"),
                                                                            new KeyValuePair<int, string>(1, "Non-Duplication")};
        }

        private void InitCoordinationRuleOptions()
        {
            CoordinationRuleOptions = new List<KeyValuePair<int, string>>();
            CoordinationRuleOptions.Add(new KeyValuePair<int, string>(0, "Birthday Rule"));
            CoordinationRuleOptions.Add(new KeyValuePair<int, string>(1, "Gender Rule"));
        } 
        private void InitPanorexBiteWingsOptions()
        {
            _PanorexBiteWingsLookup = new Dictionary<int, string>() { {0, "Paid Separately" },
                                                                      {1, "Combined as FMX" }
            };
        }
        /// <summary>
        /// The keys are built with ToString, giving "0", "1" and "3"; there is no "2".
        /// </summary>
        private void InitPermanentMolarsOnlyOrAllPosteriorOptions()
        {
            _PermanentMolarsOnlyOrAllPosteriorLookup = new Dictionary<string, string>() { {0.ToString(), "Permanent Molars Only" },
                                                                                          {1.ToString(), "All Posterior" },
                                                                                          {3.ToString(), "Neither" }
                                                                                  };
        }

        private void InitPosteriorComposites()
        {
            // Uses the same 0, 1 and 3 numbering as the sealant table, but with integer keys.
            _PosteriorCompositeLookup = new Dictionary<int, string>() { {0, "Paid at Full Benefit" },
                                                                        {1, "Downgraded to Alt Benefit" },
                                                                        {3, "Neither" }
            };
        }
        private void InitPercentages()
        {
            _Percentages = new List<int>(21);
            // Steps of 5 from 0 to 100 give exactly the 21 entries the capacity reserves.
            for (int i = 0; i <= 100; i += 5)
            {
                _Percentages.Add(i);
            }
        }
        private void InitAgeLimits()
        {
            _AgeLimits = new List<string>(30);
            // Converts each number from 1 to 30 to a string so the list can be compared with the
            // string age-limit fields.
            foreach (var item in Enumerable.Range(1, 30))
            {
                _AgeLimits.Add(string.Format("{0}", item));
            }
        }
        private void InitYesNo()
        {
            _YesNo = new List<string>() { "Yes", "No" };
        }
        #endregion

        #region Bitwise calculations

        /// <summary>
        /// A flag is set when masking keeps it whole; with a stored 5, location 4 gives 5 &amp; 4 =
        /// 4, true, and location 2 gives 0, false. A null field gives a null result, which compares
        /// as false.
        /// </summary>
        private bool CalculateBasicBitWiseDigit(int locationToCalculate)
        {
            return (Benefits.VerificationBasicIncludes & locationToCalculate) == locationToCalculate;
        }
        /// <summary>
        /// Same test as the basic one, against VerificationMajorIncludes.
        /// </summary>
        private bool CalculateMajorBitWiseDigit(int locationToCalculate)
        {
            return (Benefits.VerificationMajorIncludes & locationToCalculate) == locationToCalculate;
        }

        /// <summary>
        /// Sets or clears the given bit. For example, setting 4 in 1 gives 5 and clearing it in 5
        /// gives 1; setting a bit that is already set changes nothing.
        /// </summary>
        private int? SetTheBit(int number, BitLocation location, bool value)
        {
            return value ? number | (int)location : number & ~(int)location;
        }
        #endregion

    }
}
