/*
 * Insurance carrier record: name, address, phone, old key and IDs; flags for auto-estimate,
 * per-visit filing, forced statements, BCBS, Medicare and Medicaid; and Medicaid billing settings.
 * CarrierID and NameCityState are read-only. The contract also declares a save call and
 * UpdateCoveragesForMedicaid.
 */
using DPMS.Business.Interfaces;
using System;

namespace DPMS.Business.Insurance
{
    public interface IInsuranceCarrier
    {
        bool AutoEstimate
        {
            get;
            set;
        }

        bool BCBSCarrier
        {
            get;
            set;
        }

        string CarrierAddress1
        {
            get;
            set;
        }

        string CarrierAddress2
        {
            get;
            set;
        }

        string CarrierCity
        {
            get;
            set;
        }

        int CarrierID { get; }

        string CarrierName
        {
            get;
            set;
        }

        string CarrierOldInskey
        {
            get;
            set;
        }

        string CarrierPhone
        {
            get;
            set;
        }

        string CarrierPhoneExt
        {
            get;
            set;
        }

        string CarrierState
        {
            get;
            set;
        }

        string CarrierZIP
        {
            get;
            set;
        }

        DateTime Dtmodfd
        {
            get;
            set;
        }

        string EPayID
        {
            get;
            set;
        }

        bool FilePerVisit
        {
            get;
            set;
        }

        bool ForceStatement
        {
            get;
            set;
        }

        /// <summary>
        /// IDType uses a type nested in the concrete TInsuranceCarrier class, so this contract
        /// depends on that class.
        /// </summary>
        TInsuranceCarrier.CarrierIDType IDType
        {
            get;
            set;
        }

        /// <summary>
        /// Billing frequency and billing months are free strings, not enums or dates.
        /// </summary>
        string MedicaidBillingFrequency
        {
            get;
            set;
        }

        string MedicaidBillingMonths
        {
            get;
            set;
        }

        bool MedicaidCarrier
        {
            get;
            set;
        }

        /// <summary>
        /// A raw byte sits beside the enum-typed MedicaidFilingType_Enum. That enum defines 1 auto
        /// filing, 2 manual filing and 3 confirmation, so a raw 0 has no named member.
        /// </summary>
        byte MedicaidFilingType
        {
            get;
            set;
        }

        Insurance.MedicaidFilingType MedicaidFilingType_Enum
        {
            get;
            set;
        }

        bool MedicaidPayUpFront
        {
            get;
            set;
        }

        bool MedicaidRecurring
        {
            get;
            set;
        }

        bool MedicaidSpecialSoftware
        {
            get;
            set;
        }

        bool MedicareCarrier
        {
            get;
            set;
        }

        string NameCityState { get; }

        int OfficeID
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable: null means no payor record id.
        /// </summary>
        int? PayorRecordId
        {
            get;
            set;
        }

        string ProviderID
        {
            get;
            set;
        }

        int RequiredID
        {
            get;
            set;
        }

        ICRUD SaveForRecordSetSupport();
        void UpdateCoveragesForMedicaid();
    }
}
