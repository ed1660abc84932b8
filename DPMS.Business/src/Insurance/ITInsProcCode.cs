/*
 * Procedure code record: the code, ADA and office descriptions, fee, category and insurance
 * settings, dentition, orthodontic defaults (arches, chains, elastics, headgear), appointment and
 * next-appointment defaults, material and lab expenses, tooth-chart painting and markup, prophy
 * recall settings and an optional provider. ProcedureCodeID, CodeAndADADesc and StandardFee are
 * read-only.
 */
using ToothCharting.Library;
using DPMS.Business.Utilities;
using DPMS.Business.Interfaces;
using System;
using System.Drawing;

namespace DPMS.Business.Insurance
{
    public interface ITInsProcCode
    {
        int ProcedureCodeID { get; }

        string ProcedureCode 
        { 
            get; 
            set; 
        }


        string ADADesc 
        {
        get;
        set;
        }

        string ProcedureCodeDesc
        {
        get;
        set;
        }

        /// <summary>
        /// ProcedureCodeAmt is settable, but StandardFee has only a getter. They are separate
        /// members.
        /// </summary>
        decimal ProcedureCodeAmt
        {
        get;
        set;
        }

        int ProcedureCategory
        {
        get;
        set;
        }

        bool Insurance
        {
        get;
        set;
        }

        /// <summary>
        /// Nullable. In the ProcedureTypes enum, PROCTYPE_NONE is 0, so null and 0 are different
        /// states.
        /// </summary>
        int? ProcedureType
        {
        get;
        set;
        }



        int? InsuranceCategory
        {
        get;
        set;
        }


        int? InsurancePercent
        {
            get;
            set;
        }

        int InsCovType
        {
        get;
        set;
        }
        string ProcedureApptType
        {
            get;
            set;
        }

        bool Deleted
        {
        get;
        set;
        }
        
        bool InitClaimDefault
        {
            get;
            set;
        }

        bool ContinuationDefault
        {
            get;
            set;
        }

        DateTime Dtmodfd
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable int. The DentitionType enum runs from 1 (both) to 4 (none), so null and 0 match
        /// no member.
        /// </summary>
        int? DentitionType
        {
        get;
        set;
        }

        int UpperArch
        {
        get;
        set;
        }

        int LowerArch
        {
        get;
        set;
        }

        int UpperChain
        {
        get;
        set;
        }

        int LowerChain
        {
        get;
        set;
        }

        int LeftElastic
        {
        get;
        set;
        }

        int RightElastic
        {
        get;
        set;
        }

        bool Headgear
        {
        get;
        set;
        }

        string Doctor
        {
        get;
        set;
        }

        string Staff
        {
        get;
        set;
        }

        string TxNotes
        {
        get;
        set;
        }

        int NextApptType
        {
        get;
        set;
        }

        int WeeksToNextAppt
        {
        get;
        set;
        }

        /// <summary>
        /// Nullable: null means no alternate filing procedure code is set.
        /// </summary>
        int? FileAsProcCode
        {
        get;
        set;
        }

        int AnteriorPosterior
        {
        get;
        set;
        }



        int NumberOfSurfaceAllowed
        {
        get;
        set;
        }

        int ToothMarkUpID
        {
        get;
        set;
        }

        bool ShowPaintOverExtraction
        {
        get;
        set;
        }

        string ApptBook
        {
        get;
        set;
        }

        int ApptType
        {
        get;
        set;
        }

        int ProcedureTime
        {
        get;
        set;
        }

        Decimal MaterialExpenses
        {
        get;
        set;
        }

        Decimal LabExpenses
        {
        get;
        set;
        }

        /// <summary>
        /// In ProphyRecalls, combinations are separate values, not bit flags. Child (1) plus adult
        /// (2) is PROPHY_BOTH_CHILD_ADULT, which is 5, not 3; 3 is PROPHY_CHILD_MAIN.
        /// </summary>
        int ProphyRecall
        {
        get;
        set;
        }

        int OfficeID
        {
        get;
        set;
        }

        /// <summary>
        /// PaintType and GraphicColor use ToothCharting.Library and System.Drawing types.
        /// </summary>
        ToothPaintingType PaintType
        {
            get;
            set;
        }

        Color GraphicColor
        {
            get;
            set;
        }

        string CodeAndADADesc { get; }

        decimal StandardFee { get; }

        /// <summary>
        /// The four prophy flags are settable. Only the two main-prophy flags also have Unset
        /// methods.
        /// </summary>
        bool IsAdultProphy
        {
        get;
        set;
        }



        bool IsChildProphy
        {
        get;
        set;
        }

        bool IsAdultMainProphy
        {
        get;
        set;
        }



        bool IsChildMainProphy
        {
        get;
        set;
        }

        void UnsetChildMainProphy();

        void UnsetAdultMainProphy();

        /// <summary>
        /// Returns a bool. Its rule lives in the implementation.
        /// </summary>
        bool IsLastProphyRecallType();

        int? ProviderID
        {
        get;
        set;
        }
    }
}
