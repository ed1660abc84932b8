#pragma warning disable CSE0003

using System;
using Csla;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Clinical
{
    /// <summary>
    /// TLabSlip editable business object.
    /// </summary>
    public partial class TLabSlip : BusinessBase<TLabSlip>, ICRUD
    {
        #region Properties
        /// <summary>
        /// Gets or sets the LS Number value.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, false)]
        public string LSNumber
        {
            // Reads go through CSLA's GetProperty, so the property's read authorization rules
            // apply.
            get { return GetProperty(_lSNumberProperty, _lSNumber); }
            // LSNumber is flagged as the key field (primary key true, identity false), so its
            // value is supplied by the caller, not generated. SetProperty checks write rights,
            // marks the object dirty and raises PropertyChanged only when the value really
            // differs.
            set { SetProperty(_lSNumberProperty, ref _lSNumber, value); }
        }

        /// <summary>
        /// Kept apart from LSNumber, which is the key, so the key value this slip was loaded or
        /// saved with stays known even after LSNumber is changed. Only code in this assembly can
        /// set it, and setting it marks the object dirty like any other property.
        /// </summary>
        internal string OriginalLSNumber
        {
            get { return GetProperty(_originalLSNumberProperty, _originalLSNumber); }
            set { SetProperty(_originalLSNumberProperty, ref _originalLSNumber, value); }
        }

        /// <summary>
        /// Gets or sets the LS Pats Number value.
        /// </summary>
        public int LSPatsNumber
        {
            get { return GetProperty(_lSPatsNumberProperty, _lSPatsNumber); }
            set { SetProperty(_lSPatsNumberProperty, ref _lSPatsNumber, value); }
        }

        /// <summary>
        /// Gets or sets the LS Impression Date value.
        /// </summary>
        public DateTime LSImpressionDate
        {
            // Holds a full DateTime, and any time part is kept as given. Comparisons against a
            // date-only value can therefore miss.
            get { return GetProperty(_lSImpressionDateProperty, _lSImpressionDate); }
            set { SetProperty(_lSImpressionDateProperty, ref _lSImpressionDate, value); }
        }

        /// <summary>
        /// Gets or sets the LS Due Date value.
        /// </summary>
        public DateTime? LSDueDate
        {
            // Null means no due date has been set. LSImpressionDate is not nullable, so an unset
            // impression date reads as DateTime.MinValue, not null.
            get { return GetProperty(_lSDueDateProperty, _lSDueDate); }
            set { SetProperty(_lSDueDateProperty, ref _lSDueDate, value); }
        }

        /// <summary>
        /// Gets or sets the LS Actual Appointment value.
        /// </summary>
        public bool LSActualAppointment
        {
            // LSActualAppointment and LSBeforeAppointment are separate flags. Nothing here stops
            // both, or neither, from being true.
            get { return GetProperty(_lSActualAppointmentProperty, _lSActualAppointment); }
            set { SetProperty(_lSActualAppointmentProperty, ref _lSActualAppointment, value); }
        }

        /// <summary>
        /// Gets or sets the LS Before Appointment value.
        /// </summary>
        public bool LSBeforeAppointment
        {
            get { return GetProperty(_lSBeforeAppointmentProperty, _lSBeforeAppointment); }
            set { SetProperty(_lSBeforeAppointmentProperty, ref _lSBeforeAppointment, value); }
        }

        /// <summary>
        /// Gets or sets the LS Charge value.
        /// </summary>
        public decimal LSCharge
        {
            // The decimal is stored with whatever scale it is given; no rounding or sign check is
            // done here, so a negative or zero charge is accepted.
            get { return GetProperty(_lSChargeProperty, _lSCharge); }
            set { SetProperty(_lSChargeProperty, ref _lSCharge, value); }
        }

        /// <summary>
        /// Gets or sets the LS Doctor value.
        /// </summary>
        public int LSDoctor
        {
            // Holds a numeric doctor key only. Nothing here checks that the key exists.
            get { return GetProperty(_lSDoctorProperty, _lSDoctor); }
            set { SetProperty(_lSDoctorProperty, ref _lSDoctor, value); }
        }

        /// <summary>
        /// Gets or sets the LS Type value.
        /// </summary>
        public short LSType
        {
            // A short can hold only -32768 to 32767. An int cast into it wraps under unchecked
            // arithmetic; for example, (short)40000 becomes -25536.
            get { return GetProperty(_lSTypeProperty, _lSType); }
            set { SetProperty(_lSTypeProperty, ref _lSType, value); }
        }

        /// <summary>
        /// Gets or sets the LS Doc Lic value.
        /// </summary>
        public string LSDocLic
        {
            // LSDocLic and LSLabLic are free strings with no length or format check at this level.
            get { return GetProperty(_lSDocLicProperty, _lSDocLic); }
            set { SetProperty(_lSDocLicProperty, ref _lSDocLic, value); }
        }

        /// <summary>
        /// Gets or sets the LS Lab Lic value.
        /// </summary>
        public string LSLabLic
        {
            get { return GetProperty(_lSLabLicProperty, _lSLabLic); }
            set { SetProperty(_lSLabLicProperty, ref _lSLabLic, value); }
        }

        /// <summary>
        /// Gets or sets the LS Hawley Upper value.
        /// </summary>
        public bool LSHawleyUpper
        {
            get { return GetProperty(_lSHawleyUpperProperty, _lSHawleyUpper); }
            set { SetProperty(_lSHawleyUpperProperty, ref _lSHawleyUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS Hawley Lower value.
        /// </summary>
        public bool LSHawleyLower
        {
            get { return GetProperty(_lSHawleyLowerProperty, _lSHawleyLower); }
            set { SetProperty(_lSHawleyLowerProperty, ref _lSHawleyLower, value); }
        }

        /// <summary>
        /// Gets or sets the LS Lower Tooth Aligner value.
        /// </summary>
        public bool LSLowerToothAligner
        {
            get { return GetProperty(_lSLowerToothAlignerProperty, _lSLowerToothAligner); }
            set { SetProperty(_lSLowerToothAlignerProperty, ref _lSLowerToothAligner, value); }
        }

        /// <summary>
        /// Gets or sets the LS Upper Tooth Aligner value.
        /// </summary>
        public bool LSUpperToothAligner
        {
            get { return GetProperty(_lSUpperToothAlignerProperty, _lSUpperToothAligner); }
            set { SetProperty(_lSUpperToothAlignerProperty, ref _lSUpperToothAligner, value); }
        }

        /// <summary>
        /// Gets or sets the LS Wrap Around Upper value.
        /// </summary>
        public bool LSWrapAroundUpper
        {
            get { return GetProperty(_lSWrapAroundUpperProperty, _lSWrapAroundUpper); }
            set { SetProperty(_lSWrapAroundUpperProperty, ref _lSWrapAroundUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS Wrap Around Lower value.
        /// </summary>
        public bool LSWrapAroundLower
        {
            get { return GetProperty(_lSWrapAroundLowerProperty, _lSWrapAroundLower); }
            set { SetProperty(_lSWrapAroundLowerProperty, ref _lSWrapAroundLower, value); }
        }

        /// <summary>
        /// Gets or sets the LS Labial Solder Upper value.
        /// </summary>
        public bool LSLabialSolderUpper
        {
            get { return GetProperty(_lSLabialSolderUpperProperty, _lSLabialSolderUpper); }
            set { SetProperty(_lSLabialSolderUpperProperty, ref _lSLabialSolderUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS Labial Solder Lower value.
        /// </summary>
        public bool LSLabialSolderLower
        {
            get { return GetProperty(_lSLabialSolderLowerProperty, _lSLabialSolderLower); }
            set { SetProperty(_lSLabialSolderLowerProperty, ref _lSLabialSolderLower, value); }
        }

        /// <summary>
        /// Gets or sets the LS 3x3 Spring Upper value.
        /// </summary>
        public bool LS3x3SpringUpper
        {
            get { return GetProperty(_lS3x3SpringUpperProperty, _lS3x3SpringUpper); }
            set { SetProperty(_lS3x3SpringUpperProperty, ref _lS3x3SpringUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS 3x3 Spring Lower value.
        /// </summary>
        public bool LS3x3SpringLower
        {
            get { return GetProperty(_lS3x3SpringLowerProperty, _lS3x3SpringLower); }
            set { SetProperty(_lS3x3SpringLowerProperty, ref _lS3x3SpringLower, value); }
        }

        /// <summary>
        /// Gets or sets the LS Modified Spring Upper value.
        /// </summary>
        public bool LSModifiedSpringUpper
        {
            get { return GetProperty(_lSModifiedSpringUpperProperty, _lSModifiedSpringUpper); }
            set { SetProperty(_lSModifiedSpringUpperProperty, ref _lSModifiedSpringUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS Modified Spring Lower value.
        /// </summary>
        public bool LSModifiedSpringLower
        {
            get { return GetProperty(_lSModifiedSpringLowerProperty, _lSModifiedSpringLower); }
            set { SetProperty(_lSModifiedSpringLowerProperty, ref _lSModifiedSpringLower, value); }
        }

        /// <summary>
        /// Gets or sets the LS Number Invisible Upper value.
        /// </summary>
        public byte LSNumberInvisibleUpper
        {
            // A byte holds 0 to 255. A larger count cast from int wraps under unchecked
            // arithmetic; for example, (byte)300 stores 44.
            get { return GetProperty(_lSNumberInvisibleUpperProperty, _lSNumberInvisibleUpper); }
            set { SetProperty(_lSNumberInvisibleUpperProperty, ref _lSNumberInvisibleUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS Number Invisible Lower value.
        /// </summary>
        public byte LSNumberInvisibleLower
        {
            // Same 0 to 255 limit as LSNumberInvisibleUpper. The upper and lower counts are
            // independent of the LSUpperToothAligner and LSLowerToothAligner flags.
            get { return GetProperty(_lSNumberInvisibleLowerProperty, _lSNumberInvisibleLower); }
            set { SetProperty(_lSNumberInvisibleLowerProperty, ref _lSNumberInvisibleLower, value); }
        }

        /// <summary>
        /// Gets or sets the Lslu1 value.
        /// </summary>
        public bool Lslu1
        {
            // These eight flags are plain booleans with no link to each other or to any other
            // property in this class.
            get { return GetProperty(_lslu1Property, _lslu1); }
            set { SetProperty(_lslu1Property, ref _lslu1, value); }
        }

        /// <summary>
        /// Gets or sets the Lslu2 value.
        /// </summary>
        public bool Lslu2
        {
            get { return GetProperty(_lslu2Property, _lslu2); }
            set { SetProperty(_lslu2Property, ref _lslu2, value); }
        }

        /// <summary>
        /// Gets or sets the Lsru1 value.
        /// </summary>
        public bool Lsru1
        {
            get { return GetProperty(_lsru1Property, _lsru1); }
            set { SetProperty(_lsru1Property, ref _lsru1, value); }
        }

        /// <summary>
        /// Gets or sets the Lsru2 value.
        /// </summary>
        public bool Lsru2
        {
            get { return GetProperty(_lsru2Property, _lsru2); }
            set { SetProperty(_lsru2Property, ref _lsru2, value); }
        }

        /// <summary>
        /// Gets or sets the Lsll1 value.
        /// </summary>
        public bool Lsll1
        {
            get { return GetProperty(_lsll1Property, _lsll1); }
            set { SetProperty(_lsll1Property, ref _lsll1, value); }
        }

        /// <summary>
        /// Gets or sets the Lsll2 value.
        /// </summary>
        public bool Lsll2
        {
            get { return GetProperty(_lsll2Property, _lsll2); }
            set { SetProperty(_lsll2Property, ref _lsll2, value); }
        }

        /// <summary>
        /// Gets or sets the Lsrl1 value.
        /// </summary>
        public bool Lsrl1
        {
            get { return GetProperty(_lsrl1Property, _lsrl1); }
            set { SetProperty(_lsrl1Property, ref _lsrl1, value); }
        }

        /// <summary>
        /// Gets or sets the Lsrl2 value.
        /// </summary>
        public bool Lsrl2
        {
            get { return GetProperty(_lsrl2Property, _lsrl2); }
            set { SetProperty(_lsrl2Property, ref _lsrl2, value); }
        }

        /// <summary>
        /// Gets or sets the LS Bionator value.
        /// </summary>
        public bool LSBionator
        {
            get { return GetProperty(_lSBionatorProperty, _lSBionator); }
            set { SetProperty(_lSBionatorProperty, ref _lSBionator, value); }
        }

        /// <summary>
        /// Gets or sets the LS Ortho Corrector value.
        /// </summary>
        public bool LSOrthoCorrector
        {
            get { return GetProperty(_lSOrthoCorrectorProperty, _lSOrthoCorrector); }
            set { SetProperty(_lSOrthoCorrectorProperty, ref _lSOrthoCorrector, value); }
        }

        /// <summary>
        /// Gets or sets the LS Twin Block value.
        /// </summary>
        public bool LSTwinBlock
        {
            get { return GetProperty(_lSTwinBlockProperty, _lSTwinBlock); }
            set { SetProperty(_lSTwinBlockProperty, ref _lSTwinBlock, value); }
        }

        /// <summary>
        /// Gets or sets the LS Activator value.
        /// </summary>
        public bool LSActivator
        {
            get { return GetProperty(_lSActivatorProperty, _lSActivator); }
            set { SetProperty(_lSActivatorProperty, ref _lSActivator, value); }
        }

        /// <summary>
        /// Gets or sets the LS To Open value.
        /// </summary>
        public bool LSToOpen
        {
            // LSToOpen, LSToClose and LSToMaintain are separate flags. Nothing prevents more than
            // one from being set.
            get { return GetProperty(_lSToOpenProperty, _lSToOpen); }
            set { SetProperty(_lSToOpenProperty, ref _lSToOpen, value); }
        }

        /// <summary>
        /// Gets or sets the LS To Close value.
        /// </summary>
        public bool LSToClose
        {
            get { return GetProperty(_lSToCloseProperty, _lSToClose); }
            set { SetProperty(_lSToCloseProperty, ref _lSToClose, value); }
        }

        /// <summary>
        /// Gets or sets the LS To Maintain value.
        /// </summary>
        public bool LSToMaintain
        {
            get { return GetProperty(_lSToMaintainProperty, _lSToMaintain); }
            set { SetProperty(_lSToMaintainProperty, ref _lSToMaintain, value); }
        }

        /// <summary>
        /// Gets or sets the LS Acrylic Design value.
        /// </summary>
        public bool LSAcrylicDesign
        {
            // LSAcrylicDesign is not tied to LSAcrylicDesignUpper or LSAcrylicDesignLower. Setting
            // any one of the three leaves the other two unchanged, so every combination can be
            // stored.
            get { return GetProperty(_lSAcrylicDesignProperty, _lSAcrylicDesign); }
            set { SetProperty(_lSAcrylicDesignProperty, ref _lSAcrylicDesign, value); }
        }

        /// <summary>
        /// Gets or sets the LS Acrylic Design Upper value.
        /// </summary>
        public bool LSAcrylicDesignUpper
        {
            get { return GetProperty(_lSAcrylicDesignUpperProperty, _lSAcrylicDesignUpper); }
            set { SetProperty(_lSAcrylicDesignUpperProperty, ref _lSAcrylicDesignUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS Acrylic Design Lower value.
        /// </summary>
        public bool LSAcrylicDesignLower
        {
            get { return GetProperty(_lSAcrylicDesignLowerProperty, _lSAcrylicDesignLower); }
            set { SetProperty(_lSAcrylicDesignLowerProperty, ref _lSAcrylicDesignLower, value); }
        }

        /// <summary>
        /// Gets or sets the LS Stainless Steel Crowns value.
        /// </summary>
        public bool LSStainlessSteelCrowns
        {
            // LSStainlessSteelCrowns and its Upper and Lower flags are independent, like the other
            // general, upper and lower groups in this class.
            get { return GetProperty(_lSStainlessSteelCrownsProperty, _lSStainlessSteelCrowns); }
            set { SetProperty(_lSStainlessSteelCrownsProperty, ref _lSStainlessSteelCrowns, value); }
        }

        /// <summary>
        /// Gets or sets the LS Stainless Steel Crowns Upper value.
        /// </summary>
        public bool LSStainlessSteelCrownsUpper
        {
            get { return GetProperty(_lSStainlessSteelCrownsUpperProperty, _lSStainlessSteelCrownsUpper); }
            set { SetProperty(_lSStainlessSteelCrownsUpperProperty, ref _lSStainlessSteelCrownsUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS Stainless Steel Crowns Lower value.
        /// </summary>
        public bool LSStainlessSteelCrownsLower
        {
            get { return GetProperty(_lSStainlessSteelCrownsLowerProperty, _lSStainlessSteelCrownsLower); }
            set { SetProperty(_lSStainlessSteelCrownsLowerProperty, ref _lSStainlessSteelCrownsLower, value); }
        }

        /// <summary>
        /// Gets or sets the LS Banded value.
        /// </summary>
        public bool LSBanded
        {
            // LSBanded does not set or clear LSBandedUpper or LSBandedLower; callers must keep the
            // group consistent themselves.
            get { return GetProperty(_lSBandedProperty, _lSBanded); }
            set { SetProperty(_lSBandedProperty, ref _lSBanded, value); }
        }

        /// <summary>
        /// Gets or sets the LS Banded Upper value.
        /// </summary>
        public bool LSBandedUpper
        {
            get { return GetProperty(_lSBandedUpperProperty, _lSBandedUpper); }
            set { SetProperty(_lSBandedUpperProperty, ref _lSBandedUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS Banded Lower value.
        /// </summary>
        public bool LSBandedLower
        {
            get { return GetProperty(_lSBandedLowerProperty, _lSBandedLower); }
            set { SetProperty(_lSBandedLowerProperty, ref _lSBandedLower, value); }
        }

        /// <summary>
        /// Gets or sets the LS Sagittal2 Screws value.
        /// </summary>
        public bool LSSagittal2Screws
        {
            // LSSagittal2Screws and LSSagittal3Screws, with their jaw flags, may all be true at
            // once, because nothing here makes them exclusive.
            get { return GetProperty(_lSSagittal2ScrewsProperty, _lSSagittal2Screws); }
            set { SetProperty(_lSSagittal2ScrewsProperty, ref _lSSagittal2Screws, value); }
        }

        /// <summary>
        /// Gets or sets the LS Sagittal2 Screws Upper value.
        /// </summary>
        public bool LSSagittal2ScrewsUpper
        {
            get { return GetProperty(_lSSagittal2ScrewsUpperProperty, _lSSagittal2ScrewsUpper); }
            set { SetProperty(_lSSagittal2ScrewsUpperProperty, ref _lSSagittal2ScrewsUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS Sagittal2 Screws Lower value.
        /// </summary>
        public bool LSSagittal2ScrewsLower
        {
            get { return GetProperty(_lSSagittal2ScrewsLowerProperty, _lSSagittal2ScrewsLower); }
            set { SetProperty(_lSSagittal2ScrewsLowerProperty, ref _lSSagittal2ScrewsLower, value); }
        }

        /// <summary>
        /// Gets or sets the LS Sagittal3 Screws value.
        /// </summary>
        public bool LSSagittal3Screws
        {
            get { return GetProperty(_lSSagittal3ScrewsProperty, _lSSagittal3Screws); }
            set { SetProperty(_lSSagittal3ScrewsProperty, ref _lSSagittal3Screws, value); }
        }

        /// <summary>
        /// Gets or sets the LS Sagittal3 Screws Upper value.
        /// </summary>
        public bool LSSagittal3ScrewsUpper
        {
            get { return GetProperty(_lSSagittal3ScrewsUpperProperty, _lSSagittal3ScrewsUpper); }
            set { SetProperty(_lSSagittal3ScrewsUpperProperty, ref _lSSagittal3ScrewsUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS Sagittal3 Screws Lower value.
        /// </summary>
        public bool LSSagittal3ScrewsLower
        {
            get { return GetProperty(_lSSagittal3ScrewsLowerProperty, _lSSagittal3ScrewsLower); }
            set { SetProperty(_lSSagittal3ScrewsLowerProperty, ref _lSSagittal3ScrewsLower, value); }
        }

        /// <summary>
        /// Gets or sets the LS Schwartz value.
        /// </summary>
        public bool LSSchwartz
        {
            get { return GetProperty(_lSSchwartzProperty, _lSSchwartz); }
            set { SetProperty(_lSSchwartzProperty, ref _lSSchwartz, value); }
        }

        /// <summary>
        /// Gets or sets the LS Schwartz Upper value.
        /// </summary>
        public bool LSSchwartzUpper
        {
            get { return GetProperty(_lSSchwartzUpperProperty, _lSSchwartzUpper); }
            set { SetProperty(_lSSchwartzUpperProperty, ref _lSSchwartzUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS Schwartz Lower value.
        /// </summary>
        public bool LSSchwartzLower
        {
            get { return GetProperty(_lSSchwartzLowerProperty, _lSSchwartzLower); }
            set { SetProperty(_lSSchwartzLowerProperty, ref _lSSchwartzLower, value); }
        }

        /// <summary>
        /// Gets or sets the LS Frankel value.
        /// </summary>
        public bool LSFrankel
        {
            get { return GetProperty(_lSFrankelProperty, _lSFrankel); }
            set { SetProperty(_lSFrankelProperty, ref _lSFrankel, value); }
        }

        /// <summary>
        /// Gets or sets the LS Frankel II value.
        /// </summary>
        public bool LSFrankelII
        {
            get { return GetProperty(_lSFrankelIIProperty, _lSFrankelII); }
            set { SetProperty(_lSFrankelIIProperty, ref _lSFrankelII, value); }
        }

        /// <summary>
        /// Gets or sets the LS Frankel III value.
        /// </summary>
        public bool LSFrankelIII
        {
            get { return GetProperty(_lSFrankelIIIProperty, _lSFrankelIII); }
            set { SetProperty(_lSFrankelIIIProperty, ref _lSFrankelIII, value); }
        }

        /// <summary>
        /// Gets or sets the LS Lower Lingual Arch value.
        /// </summary>
        public bool LSLowerLingualArch
        {
            // LSLowerLingualArch3x3 and LSLowerLingualArch6x6 are stored independently of
            // LSLowerLingualArch and of each other.
            get { return GetProperty(_lSLowerLingualArchProperty, _lSLowerLingualArch); }
            set { SetProperty(_lSLowerLingualArchProperty, ref _lSLowerLingualArch, value); }
        }

        /// <summary>
        /// Gets or sets the LS Lower Lingual Arch3x3 value.
        /// </summary>
        public bool LSLowerLingualArch3x3
        {
            get { return GetProperty(_lSLowerLingualArch3x3Property, _lSLowerLingualArch3x3); }
            set { SetProperty(_lSLowerLingualArch3x3Property, ref _lSLowerLingualArch3x3, value); }
        }

        /// <summary>
        /// Gets or sets the LS Lower Lingual Arch6x6 value.
        /// </summary>
        public bool LSLowerLingualArch6x6
        {
            get { return GetProperty(_lSLowerLingualArch6x6Property, _lSLowerLingualArch6x6); }
            set { SetProperty(_lSLowerLingualArch6x6Property, ref _lSLowerLingualArch6x6, value); }
        }

        /// <summary>
        /// Gets or sets the LS Quad Helix value.
        /// </summary>
        public bool LSQuadHelix
        {
            // LSQuadHelixFixed and LSQuadHelixRemovable are not exclusive of each other, and
            // neither requires LSQuadHelix to be true.
            get { return GetProperty(_lSQuadHelixProperty, _lSQuadHelix); }
            set { SetProperty(_lSQuadHelixProperty, ref _lSQuadHelix, value); }
        }

        /// <summary>
        /// Gets or sets the LS Quad Helix Fixed value.
        /// </summary>
        public bool LSQuadHelixFixed
        {
            get { return GetProperty(_lSQuadHelixFixedProperty, _lSQuadHelixFixed); }
            set { SetProperty(_lSQuadHelixFixedProperty, ref _lSQuadHelixFixed, value); }
        }

        /// <summary>
        /// Gets or sets the LS Quad Helix Removable value.
        /// </summary>
        public bool LSQuadHelixRemovable
        {
            get { return GetProperty(_lSQuadHelixRemovableProperty, _lSQuadHelixRemovable); }
            set { SetProperty(_lSQuadHelixRemovableProperty, ref _lSQuadHelixRemovable, value); }
        }

        /// <summary>
        /// Gets or sets the LS Nance Appliance value.
        /// </summary>
        public bool LSNanceAppliance
        {
            get { return GetProperty(_lSNanceApplianceProperty, _lSNanceAppliance); }
            set { SetProperty(_lSNanceApplianceProperty, ref _lSNanceAppliance, value); }
        }

        /// <summary>
        /// Gets or sets the LS Habit Appliance value.
        /// </summary>
        public bool LSHabitAppliance
        {
            get { return GetProperty(_lSHabitApplianceProperty, _lSHabitAppliance); }
            set { SetProperty(_lSHabitApplianceProperty, ref _lSHabitAppliance, value); }
        }

        /// <summary>
        /// Gets or sets the LS Transpalatal Arch value.
        /// </summary>
        public bool LSTranspalatalArch
        {
            // The same holds for LSTranspalatalArch and its Fixed and Removable flags: every
            // combination is stored as given.
            get { return GetProperty(_lSTranspalatalArchProperty, _lSTranspalatalArch); }
            set { SetProperty(_lSTranspalatalArchProperty, ref _lSTranspalatalArch, value); }
        }

        /// <summary>
        /// Gets or sets the LS Transpalatal Arch Fixed value.
        /// </summary>
        public bool LSTranspalatalArchFixed
        {
            get { return GetProperty(_lSTranspalatalArchFixedProperty, _lSTranspalatalArchFixed); }
            set { SetProperty(_lSTranspalatalArchFixedProperty, ref _lSTranspalatalArchFixed, value); }
        }

        /// <summary>
        /// Gets or sets the LS Transpalatal Arch Removable value.
        /// </summary>
        public bool LSTranspalatalArchRemovable
        {
            get { return GetProperty(_lSTranspalatalArchRemovableProperty, _lSTranspalatalArchRemovable); }
            set { SetProperty(_lSTranspalatalArchRemovableProperty, ref _lSTranspalatalArchRemovable, value); }
        }

        /// <summary>
        /// Gets or sets the LS Hyrax RPE value.
        /// </summary>
        public bool LSHyraxRPE
        {
            get { return GetProperty(_lSHyraxRPEProperty, _lSHyraxRPE); }
            set { SetProperty(_lSHyraxRPEProperty, ref _lSHyraxRPE, value); }
        }

        /// <summary>
        /// Gets or sets the LS Haas RPE value.
        /// </summary>
        public bool LSHaasRPE
        {
            get { return GetProperty(_lSHaasRPEProperty, _lSHaasRPE); }
            set { SetProperty(_lSHaasRPEProperty, ref _lSHaasRPE, value); }
        }

        /// <summary>
        /// Gets or sets the LS4 Wilson3 D value.
        /// </summary>
        public bool LSWilson3D
        {
            get { return GetProperty(_lSWilson3DProperty, _lSWilson3D); }
            set { SetProperty(_lSWilson3DProperty, ref _lSWilson3D, value); }
        }

        /// <summary>
        /// Gets or sets the LS4 Pendulum Hilgers value.
        /// </summary>
        public bool LSPendulumHilgers
        {
            get { return GetProperty(_lSPendulumHilgersProperty, _lSPendulumHilgers); }
            set { SetProperty(_lSPendulumHilgersProperty, ref _lSPendulumHilgers, value); }
        }

        /// <summary>
        /// Gets or sets the LS Pendex Hilgers value.
        /// </summary>
        public bool LSPendexHilgers
        {
            get { return GetProperty(_lSPendexHilgersProperty, _lSPendexHilgers); }
            set { SetProperty(_lSPendexHilgersProperty, ref _lSPendexHilgers, value); }
        }

        /// <summary>
        /// Gets or sets the LS5 Space Maintainer value.
        /// </summary>
        public bool LSSpaceMaintainer
        {
            get { return GetProperty(_lSSpaceMaintainerProperty, _lSSpaceMaintainer); }
            set { SetProperty(_lSSpaceMaintainerProperty, ref _lSSpaceMaintainer, value); }
        }

        /// <summary>
        /// Gets or sets the LS6 Adams Clasps value.
        /// </summary>
        public bool LSAdamsClasps
        {
            get { return GetProperty(_lSAdamsClaspsProperty, _lSAdamsClasps); }
            set { SetProperty(_lSAdamsClaspsProperty, ref _lSAdamsClasps, value); }
        }

        /// <summary>
        /// Gets or sets the LS Ball Clasps value.
        /// </summary>
        public bool LSBallClasps
        {
            get { return GetProperty(_lSBallClaspsProperty, _lSBallClasps); }
            set { SetProperty(_lSBallClaspsProperty, ref _lSBallClasps, value); }
        }

        /// <summary>
        /// Gets or sets the LS Arrow Clasps value.
        /// </summary>
        public bool LSArrowClasps
        {
            get { return GetProperty(_lSArrowClaspsProperty, _lSArrowClasps); }
            set { SetProperty(_lSArrowClaspsProperty, ref _lSArrowClasps, value); }
        }

        /// <summary>
        /// Gets or sets the LS C Clasps value.
        /// </summary>
        public bool LSCClasps
        {
            get { return GetProperty(_lSCClaspsProperty, _lSCClasps); }
            set { SetProperty(_lSCClaspsProperty, ref _lSCClasps, value); }
        }

        /// <summary>
        /// Gets or sets the LS7 Soldered Cs value.
        /// </summary>
        public bool LSSolderedCs
        {
            get { return GetProperty(_lSSolderedCsProperty, _lSSolderedCs); }
            set { SetProperty(_lSSolderedCsProperty, ref _lSSolderedCs, value); }
        }

        /// <summary>
        /// Gets or sets the LS Flat Bow Labial Wire value.
        /// </summary>
        public bool LSFlatBowLabialWire
        {
            get { return GetProperty(_lSFlatBowLabialWireProperty, _lSFlatBowLabialWire); }
            set { SetProperty(_lSFlatBowLabialWireProperty, ref _lSFlatBowLabialWire, value); }
        }

        /// <summary>
        /// Gets or sets the LS Flat Bow Labial Wire Upper value.
        /// </summary>
        public bool LSFlatBowLabialWireUpper
        {
            get { return GetProperty(_lSFlatBowLabialWireUpperProperty, _lSFlatBowLabialWireUpper); }
            set { SetProperty(_lSFlatBowLabialWireUpperProperty, ref _lSFlatBowLabialWireUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS Flat Bow Labial Wire Lower value.
        /// </summary>
        public bool LSFlatBowLabialWireLower
        {
            get { return GetProperty(_lSFlatBowLabialWireLowerProperty, _lSFlatBowLabialWireLower); }
            set { SetProperty(_lSFlatBowLabialWireLowerProperty, ref _lSFlatBowLabialWireLower, value); }
        }

        /// <summary>
        /// Gets or sets the LS Finger Springs value.
        /// </summary>
        public bool LSFingerSprings
        {
            get { return GetProperty(_lSFingerSpringsProperty, _lSFingerSprings); }
            set { SetProperty(_lSFingerSpringsProperty, ref _lSFingerSprings, value); }
        }

        /// <summary>
        /// Gets or sets the LS Add Labial Bow value.
        /// </summary>
        public bool LSAddLabialBow
        {
            get { return GetProperty(_lSAddLabialBowProperty, _lSAddLabialBow); }
            set { SetProperty(_lSAddLabialBowProperty, ref _lSAddLabialBow, value); }
        }

        /// <summary>
        /// Gets or sets the LS Add Molar Rests value.
        /// </summary>
        public bool LSAddMolarRests
        {
            // LSAddMolarRestsWire and LSAddMolarRestsAcrylic can both be true, and neither depends
            // on LSAddMolarRests.
            get { return GetProperty(_lSAddMolarRestsProperty, _lSAddMolarRests); }
            set { SetProperty(_lSAddMolarRestsProperty, ref _lSAddMolarRests, value); }
        }

        /// <summary>
        /// Gets or sets the LS Add Molar Rests Wire value.
        /// </summary>
        public bool LSAddMolarRestsWire
        {
            get { return GetProperty(_lSAddMolarRestsWireProperty, _lSAddMolarRestsWire); }
            set { SetProperty(_lSAddMolarRestsWireProperty, ref _lSAddMolarRestsWire, value); }
        }

        /// <summary>
        /// Gets or sets the LS Add Molar Rests Acrylic value.
        /// </summary>
        public bool LSAddMolarRestsAcrylic
        {
            get { return GetProperty(_lSAddMolarRestsAcrylicProperty, _lSAddMolarRestsAcrylic); }
            set { SetProperty(_lSAddMolarRestsAcrylicProperty, ref _lSAddMolarRestsAcrylic, value); }
        }

        /// <summary>
        /// Gets or sets the LS Anterior Bite Plane value.
        /// </summary>
        public bool LSAnteriorBitePlane
        {
            get { return GetProperty(_lSAnteriorBitePlaneProperty, _lSAnteriorBitePlane); }
            set { SetProperty(_lSAnteriorBitePlaneProperty, ref _lSAnteriorBitePlane, value); }
        }

        /// <summary>
        /// Gets or sets the LS Posterior Bite Plane value.
        /// </summary>
        public bool LSPosteriorBitePlane
        {
            get { return GetProperty(_lSPosteriorBitePlaneProperty, _lSPosteriorBitePlane); }
            set { SetProperty(_lSPosteriorBitePlaneProperty, ref _lSPosteriorBitePlane, value); }
        }

        /// <summary>
        /// Gets or sets the LS Horseshoe Palate value.
        /// </summary>
        public bool LSHorseshoePalate
        {
            get { return GetProperty(_lSHorseshoePalateProperty, _lSHorseshoePalate); }
            set { SetProperty(_lSHorseshoePalateProperty, ref _lSHorseshoePalate, value); }
        }

        /// <summary>
        /// Gets or sets the LS Acrylic On Labial Bow value.
        /// </summary>
        public bool LSAcrylicOnLabialBow
        {
            get { return GetProperty(_lSAcrylicOnLabialBowProperty, _lSAcrylicOnLabialBow); }
            set { SetProperty(_lSAcrylicOnLabialBowProperty, ref _lSAcrylicOnLabialBow, value); }
        }

        /// <summary>
        /// Gets or sets the LS Acrylic On Labial Bow Upper value.
        /// </summary>
        public bool LSAcrylicOnLabialBowUpper
        {
            get { return GetProperty(_lSAcrylicOnLabialBowUpperProperty, _lSAcrylicOnLabialBowUpper); }
            set { SetProperty(_lSAcrylicOnLabialBowUpperProperty, ref _lSAcrylicOnLabialBowUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS Acrylic On Labial Bow Lower value.
        /// </summary>
        public bool LSAcrylicOnLabialBowLower
        {
            get { return GetProperty(_lSAcrylicOnLabialBowLowerProperty, _lSAcrylicOnLabialBowLower); }
            set { SetProperty(_lSAcrylicOnLabialBowLowerProperty, ref _lSAcrylicOnLabialBowLower, value); }
        }

        /// <summary>
        /// Gets or sets the LS Occlusal Coverage value.
        /// </summary>
        public bool LSOcclusalCoverage
        {
            get { return GetProperty(_lSOcclusalCoverageProperty, _lSOcclusalCoverage); }
            set { SetProperty(_lSOcclusalCoverageProperty, ref _lSOcclusalCoverage, value); }
        }

        /// <summary>
        /// Gets or sets the LS Occlusal Coverage Upper value.
        /// </summary>
        public bool LSOcclusalCoverageUpper
        {
            get { return GetProperty(_lSOcclusalCoverageUpperProperty, _lSOcclusalCoverageUpper); }
            set { SetProperty(_lSOcclusalCoverageUpperProperty, ref _lSOcclusalCoverageUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS Occlusal Coverage Lower value.
        /// </summary>
        public bool LSOcclusalCoverageLower
        {
            get { return GetProperty(_lSOcclusalCoverageLowerProperty, _lSOcclusalCoverageLower); }
            set { SetProperty(_lSOcclusalCoverageLowerProperty, ref _lSOcclusalCoverageLower, value); }
        }

        /// <summary>
        /// Gets or sets the LS Specialty Color value.
        /// </summary>
        public bool LSSpecialtyColor
        {
            // LSSpecialtyColor does not control the two colour strings, so they keep their values
            // when it is false.
            get { return GetProperty(_lSSpecialtyColorProperty, _lSSpecialtyColor); }
            set { SetProperty(_lSSpecialtyColorProperty, ref _lSSpecialtyColor, value); }
        }

        /// <summary>
        /// Gets or sets the LS Specialty Color1 value.
        /// </summary>
        public string LSSpecialtyColor1
        {
            // Free text with no check here, and not cleared when LSSpecialtyColor is turned off.
            get { return GetProperty(_lSSpecialtyColor1Property, _lSSpecialtyColor1); }
            set { SetProperty(_lSSpecialtyColor1Property, ref _lSSpecialtyColor1, value); }
        }

        /// <summary>
        /// Gets or sets the LS Specialty Color2 value.
        /// </summary>
        public string LSSpecialtyColor2
        {
            get { return GetProperty(_lSSpecialtyColor2Property, _lSSpecialtyColor2); }
            set { SetProperty(_lSSpecialtyColor2Property, ref _lSSpecialtyColor2, value); }
        }

        /// <summary>
        /// Gets or sets the LS Expansion Screw value.
        /// </summary>
        public bool LSExpansionScrew
        {
            // LSExpansionScrew does not drive LSExpansionScrewUpper or LSExpansionScrewLower, and
            // none of the three is linked to LSAddRPEToUpper.
            get { return GetProperty(_lSExpansionScrewProperty, _lSExpansionScrew); }
            set { SetProperty(_lSExpansionScrewProperty, ref _lSExpansionScrew, value); }
        }

        /// <summary>
        /// Gets or sets the LS Expansion Screw Upper value.
        /// </summary>
        public bool LSExpansionScrewUpper
        {
            get { return GetProperty(_lSExpansionScrewUpperProperty, _lSExpansionScrewUpper); }
            set { SetProperty(_lSExpansionScrewUpperProperty, ref _lSExpansionScrewUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS Expansion Screw Lower value.
        /// </summary>
        public bool LSExpansionScrewLower
        {
            get { return GetProperty(_lSExpansionScrewLowerProperty, _lSExpansionScrewLower); }
            set { SetProperty(_lSExpansionScrewLowerProperty, ref _lSExpansionScrewLower, value); }
        }

        /// <summary>
        /// Gets or sets the LS Add RPE To Upper value.
        /// </summary>
        public bool LSAddRPEToUpper
        {
            get { return GetProperty(_lSAddRPEToUpperProperty, _lSAddRPEToUpper); }
            set { SetProperty(_lSAddRPEToUpperProperty, ref _lSAddRPEToUpper, value); }
        }

        /// <summary>
        /// Gets or sets the LS Add HG Tubes value.
        /// </summary>
        public bool LSAddHGTubes
        {
            // LSAddHGTubes045 and LSAddHGTubes051 are independent flags and may both be set,
            // whatever the value of LSAddHGTubes.
            get { return GetProperty(_lSAddHGTubesProperty, _lSAddHGTubes); }
            set { SetProperty(_lSAddHGTubesProperty, ref _lSAddHGTubes, value); }
        }

        /// <summary>
        /// Gets or sets the LS Add HG Tubes045 value.
        /// </summary>
        public bool LSAddHGTubes045
        {
            get { return GetProperty(_lSAddHGTubes045Property, _lSAddHGTubes045); }
            set { SetProperty(_lSAddHGTubes045Property, ref _lSAddHGTubes045, value); }
        }

        /// <summary>
        /// Gets or sets the LS Add HG Tubes051 value.
        /// </summary>
        public bool LSAddHGTubes051
        {
            get { return GetProperty(_lSAddHGTubes051Property, _lSAddHGTubes051); }
            set { SetProperty(_lSAddHGTubes051Property, ref _lSAddHGTubes051, value); }
        }
        #endregion    
    }
}
