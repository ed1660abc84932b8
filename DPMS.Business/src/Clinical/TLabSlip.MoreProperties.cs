using System;
using System.Data.SqlClient;
using System.Transactions;
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;
using Pritavik.Data.SmileLink;
using DPMS.Extensions;
using Pritavik.Core;

namespace DPMS.Business.Clinical
{
    public partial class TLabSlip : BusinessBase<TLabSlip>, ICRUD
    {
        public bool LSAddArchwireTubes
        {
            get { return GetProperty(_lSAddArchwireTubesProperty, _lSAddArchwireTubes); }
            set { SetProperty(_lSAddArchwireTubesProperty, ref _lSAddArchwireTubes, value); }
        }

        public bool LSAddArchwireTubes18x25
        {
            get { return GetProperty(_lSAddArchwireTubes18x25Property, _lSAddArchwireTubes18x25); }
            set { SetProperty(_lSAddArchwireTubes18x25Property, ref _lSAddArchwireTubes18x25, value); }
        }

        public bool LSAddArchwireTubes22x28
        {
            get { return GetProperty(_lSAddArchwireTubes22x28Property, _lSAddArchwireTubes22x28); }
            set { SetProperty(_lSAddArchwireTubes22x28Property, ref _lSAddArchwireTubes22x28, value); }
        }

        public bool LSAddTongueCrib
        {
            get { return GetProperty(_lSAddTongueCribProperty, _lSAddTongueCrib); }
            set { SetProperty(_lSAddTongueCribProperty, ref _lSAddTongueCrib, value); }
        }

        public bool LSAddPontics
        {
            get { return GetProperty(_lSAddPonticsProperty, _lSAddPontics); }
            set { SetProperty(_lSAddPonticsProperty, ref _lSAddPontics, value); }
        }

        public bool LSRemoveBrackets
        {
            get { return GetProperty(_lSRemoveBracketsProperty, _lSRemoveBrackets); }
            set { SetProperty(_lSRemoveBracketsProperty, ref _lSRemoveBrackets, value); }
        }

        public bool LSPositionerStandard
        {
            get { return GetProperty(_lSPositionerStandardProperty, _lSPositionerStandard); }
            set { SetProperty(_lSPositionerStandardProperty, ref _lSPositionerStandard, value); }
        }

        public bool LSPositionerIdeal
        {
            get { return GetProperty(_lSPositionerIdealProperty, _lSPositionerIdeal); }
            set { SetProperty(_lSPositionerIdealProperty, ref _lSPositionerIdeal, value); }
        }

        public bool LSPositionerConcept
        {
            get { return GetProperty(_lSPositionerConceptProperty, _lSPositionerConcept); }
            set { SetProperty(_lSPositionerConceptProperty, ref _lSPositionerConcept, value); }
        }

        public bool LSPositionerBallClasps
        {
            get { return GetProperty(_lSPositionerBallClaspsProperty, _lSPositionerBallClasps); }
            set { SetProperty(_lSPositionerBallClaspsProperty, ref _lSPositionerBallClasps, value); }
        }

        public bool LSPositionerStandardTrim
        {
            get { return GetProperty(_lSPositionerStandardTrimProperty, _lSPositionerStandardTrim); }
            set { SetProperty(_lSPositionerStandardTrimProperty, ref _lSPositionerStandardTrim, value); }
        }

        public bool LSPositionerGnathological
        {
            get { return GetProperty(_lSPositionerGnathologicalProperty, _lSPositionerGnathological); }
            set { SetProperty(_lSPositionerGnathologicalProperty, ref _lSPositionerGnathological, value); }
        }


        public bool LSPositionerOther
        {
            get { return GetProperty(_lSPositionerOtherProperty, _lSPositionerOther); }
            set { SetProperty(_lSPositionerOtherProperty, ref _lSPositionerOther, value); }
        }

        public bool LSPositionerWhiteRubber
        {
            get { return GetProperty(_lSPositionerWhiteRubberProperty, _lSPositionerWhiteRubber); }
            set { SetProperty(_lSPositionerWhiteRubberProperty, ref _lSPositionerWhiteRubber, value); }
        }

        public bool LSPositionerEndPosDistal
        {
            get { return GetProperty(_lSPositionerEndPosDistalProperty, _lSPositionerEndPosDistal); }
            set { SetProperty(_lSPositionerEndPosDistalProperty, ref _lSPositionerEndPosDistal, value); }
        }

        public bool LSPositionerSixes
        {
            get { return GetProperty(_lSPositionerSixesProperty, _lSPositionerSixes); }
            set { SetProperty(_lSPositionerSixesProperty, ref _lSPositionerSixes, value); }
        }

        public bool LSPositionerSevenses
        {
            get { return GetProperty(_lSPositionerSevensesProperty, _lSPositionerSevenses); }
            set { SetProperty(_lSPositionerSevensesProperty, ref _lSPositionerSevenses, value); }
        }


        public bool LSARSUpper
        {
            get { return GetProperty(_lSARSUpperProperty, _lSARSUpper); }
            set { SetProperty(_lSARSUpperProperty, ref _lSARSUpper, value); }
        }

        public bool LSARSLower
        {
            get { return GetProperty(_lSARSLowerProperty, _lSARSLower); }
            set { SetProperty(_lSARSLowerProperty, ref _lSARSLower, value); }
        }

        public bool LSSRSUpper
        {
            get { return GetProperty(_lSSRSUpperProperty, _lSSRSUpper); }
            set { SetProperty(_lSSRSUpperProperty, ref _lSSRSUpper, value); }
        }

        public bool LSSRSLower
        {
            get { return GetProperty(_lSSRSLowerProperty, _lSSRSLower); }
            set { SetProperty(_lSSRSLowerProperty, ref _lSSRSLower, value); }
        }

        public bool LSTannerUpper
        {
            get { return GetProperty(_lSTannerUpperProperty, _lSTannerUpper); }
            set { SetProperty(_lSTannerUpperProperty, ref _lSTannerUpper, value); }
        }

        public bool LSTannerLower
        {
            get { return GetProperty(_lSTannerLowerProperty, _lSTannerLower); }
            set { SetProperty(_lSTannerLowerProperty, ref _lSTannerLower, value); }
        }

        public bool LSBruxismUpper
        {
            get { return GetProperty(_lSBruxismUpperProperty, _lSBruxismUpper); }
            set { SetProperty(_lSBruxismUpperProperty, ref _lSBruxismUpper, value); }
        }

        public bool LSBruxismLower
        {
            get { return GetProperty(_lSBruxismLowerProperty, _lSBruxismLower); }
            set { SetProperty(_lSBruxismLowerProperty, ref _lSBruxismLower, value); }
        }

        public bool LSStudyRoughTrim
        {
            get { return GetProperty(_lSStudyRoughTrimProperty, _lSStudyRoughTrim); }
            set { SetProperty(_lSStudyRoughTrimProperty, ref _lSStudyRoughTrim, value); }
        }

        public bool LSStudyFinishTrim
        {
            get { return GetProperty(_lSStudyFinishTrimProperty, _lSStudyFinishTrim); }
            set { SetProperty(_lSStudyFinishTrimProperty, ref _lSStudyFinishTrim, value); }
        }

        public bool LSStudyLabel
        {
            get { return GetProperty(_lSStudyLabelProperty, _lSStudyLabel); }
            set { SetProperty(_lSStudyLabelProperty, ref _lSStudyLabel, value); }
        }

        public bool LSStudyStencil
        {
            get { return GetProperty(_lSStudyStencilProperty, _lSStudyStencil); }
            set { SetProperty(_lSStudyStencilProperty, ref _lSStudyStencil, value); }
        }

        public string LSInstructions
        {
            get { return GetProperty(_lSInstructionsProperty, _lSInstructions); }
            set { SetProperty(_lSInstructionsProperty, ref _lSInstructions, value); }
        }

        public bool LSRepairOnly
        {
            get { return GetProperty(_lSRepairOnlyProperty, _lSRepairOnly); }
            set { SetProperty(_lSRepairOnlyProperty, ref _lSRepairOnly, value); }
        }

        public bool LSAnteriorBitePlaneSplint
        {
            get { return GetProperty(_lSAnteriorBitePlaneSplintProperty, _lSAnteriorBitePlaneSplint); }
            set { SetProperty(_lSAnteriorBitePlaneSplintProperty, ref _lSAnteriorBitePlaneSplint, value); }
        }

        public bool LSRETOther
        {
            get { return GetProperty(_lSRETOtherProperty, _lSRETOther); }
            set { SetProperty(_lSRETOtherProperty, ref _lSRETOther, value); }
        }

        public bool LSMAOther
        {
            get { return GetProperty(_lSMAOtherProperty, _lSMAOther); }
            set { SetProperty(_lSMAOtherProperty, ref _lSMAOther, value); }
        }

        public bool LSFAOther
        {
            get { return GetProperty(_lSFAOtherProperty, _lSFAOther); }
            set { SetProperty(_lSFAOtherProperty, ref _lSFAOther, value); }
        }

        public bool LSPOSOther
        {
            get { return GetProperty(_lSPOSOtherProperty, _lSPOSOther); }
            set { SetProperty(_lSPOSOtherProperty, ref _lSPOSOther, value); }
        }

        public bool LSSPLOther
        {
            get { return GetProperty(_lSSPLOtherProperty, _lSSPLOther); }
            set { SetProperty(_lSSPLOtherProperty, ref _lSSPLOther, value); }
        }

        public bool LSSTUOther
        {
            get { return GetProperty(_lSSTUOtherProperty, _lSSTUOther); }
            set { SetProperty(_lSSTUOtherProperty, ref _lSSTUOther, value); }
        }

        public string LSRETOtherText
        {
            get { return GetProperty(_lSRETOtherTextProperty, _lSRETOtherText); }
            set { SetProperty(_lSRETOtherTextProperty, ref _lSRETOtherText, value); }
        }

        public string LSMAOtherText
        {
            get { return GetProperty(_lSMAOtherTextProperty, _lSMAOtherText); }
            set { SetProperty(_lSMAOtherTextProperty, ref _lSMAOtherText, value); }
        }

        public string LSFAOtherText
        {
            get { return GetProperty(_lSFAOtherTextProperty, _lSFAOtherText); }
            set { SetProperty(_lSFAOtherTextProperty, ref _lSFAOtherText, value); }
        }

        public string LSPOSOtherText
        {
            get { return GetProperty(_lSPOSOtherTextProperty, _lSPOSOtherText); }
            set { SetProperty(_lSPOSOtherTextProperty, ref _lSPOSOtherText, value); }
        }

        public string LSSPLOtherText
        {
            get { return GetProperty(_lSSPLOtherTextProperty, _lSSPLOtherText); }
            set { SetProperty(_lSSPLOtherTextProperty, ref _lSSPLOtherText, value); }
        }

        public string LSSTUOtherText
        {
            get { return GetProperty(_lSSTUOtherTextProperty, _lSSTUOtherText); }
            set { SetProperty(_lSSTUOtherTextProperty, ref _lSSTUOtherText, value); }
        }

        public DateTime Dtmodfd
        {
            get { return (GetProperty(_dtmodfdProperty, _dtmodfd)); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        public int OfficeID
        {
            get { return (GetProperty(_officeIDProperty, _officeID)); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        public static TLabSlip NewTLabSlip()
        {
            return DataPortal.Create<TLabSlip>();
        }

        public static TLabSlip GetByLSNumber(string lSNumber)
        {
            return DataPortal.Fetch<TLabSlip>(new TLabSlipCriteria { LSNumber = lSNumber });
        }

        public static void DeleteTLabSlip(string lSNumber)
        {
            DataPortal.Delete<TLabSlip>(new TLabSlipCriteria { LSNumber = lSNumber });
        }

        private void OnInserting(ref Boolean cancel)
        {
            this.Dtmodfd = DateTimer.Now;
        }

        private void OnUpdating(ref Boolean cancel)
        {
            this.Dtmodfd = DateTimer.Now;
        }

        public static bool Exists(TLabSlipCriteria criteria)
        {
            return ExistsCommand.Execute<TLabSlipCriteria>(criteria);
        }
    }
}
