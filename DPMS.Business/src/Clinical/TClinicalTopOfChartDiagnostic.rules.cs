/*
 * Registers the validation rules for the object. Every descriptive string field gets Required, and
 * all of them except the comments also get a 250-character MaxLength. The integer, date and flag
 * fields carry no rules. DataPortal_Create calls CheckRules, so a newly created object reports
 * these rules broken until each required field holds text, and CSLA's Save refuses an object that
 * is not valid.
 */
#pragma warning disable 1591

using Csla;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;
using System.Data.SqlClient;

namespace DPMS.Business.Clinical
{
    /// <summary>
    /// A clinical item
    /// </summary>
    public partial class TClinicalTopOfChartDiagnostic
    {
        #region /// RULES ///

        protected override void AddBusinessRules()
        {
            // Base rules are added before the early exit, so they remain even when the rules below
            // are skipped.
            base.AddBusinessRules();

            // AddBusinessValidationRules returns false, so execution always continues to the rules
            // below.
            if (AddBusinessValidationRules())
                return;

            // The comments get no length limit, unlike the seventeen fields that follow; Required
            // rejects both null and empty text.
            BusinessRules.AddRule(new Required(_tOCDiagnosticCommentsProperty));
            BusinessRules.AddRule(new Required(_tOCClassProperty));
            // The same 250-character limit applies to every field below; a longer value breaks the
            // rule and blocks Save.
            BusinessRules.AddRule(new MaxLength(_tOCClassProperty, 250));
            BusinessRules.AddRule(new Required(_tOCOverBiteProperty));
            BusinessRules.AddRule(new MaxLength(_tOCOverBiteProperty, 250));
            BusinessRules.AddRule(new Required(_tOCOverJetProperty));
            BusinessRules.AddRule(new MaxLength(_tOCOverJetProperty, 250));
            BusinessRules.AddRule(new Required(_tOCMaxillaryProperty));
            BusinessRules.AddRule(new MaxLength(_tOCMaxillaryProperty, 250));
            BusinessRules.AddRule(new Required(_tOCMandibularProperty));
            BusinessRules.AddRule(new MaxLength(_tOCMandibularProperty, 250));
            BusinessRules.AddRule(new Required(_tOCUpperMidLineProperty));
            BusinessRules.AddRule(new MaxLength(_tOCUpperMidLineProperty, 250));
            BusinessRules.AddRule(new Required(_tOCLowerMidLineProperty));
            BusinessRules.AddRule(new MaxLength(_tOCLowerMidLineProperty, 250));
            BusinessRules.AddRule(new Required(_tOCPerioCKProperty));
            BusinessRules.AddRule(new MaxLength(_tOCPerioCKProperty, 250));
            BusinessRules.AddRule(new Required(_toctmjProperty));
            BusinessRules.AddRule(new MaxLength(_toctmjProperty, 250));
            BusinessRules.AddRule(new Required(_tOCCrossBiteProperty));
            BusinessRules.AddRule(new MaxLength(_tOCCrossBiteProperty, 250));
            BusinessRules.AddRule(new Required(_tOCAttachedGingivaProperty));
            BusinessRules.AddRule(new MaxLength(_tOCAttachedGingivaProperty, 250));
            BusinessRules.AddRule(new Required(_tOCDetUpperMidLineProperty));
            BusinessRules.AddRule(new MaxLength(_tOCDetUpperMidLineProperty, 250));
            BusinessRules.AddRule(new Required(_tOCDetLowerMidLineProperty));
            BusinessRules.AddRule(new MaxLength(_tOCDetLowerMidLineProperty, 250));
            BusinessRules.AddRule(new Required(_tOCDetPerioCKProperty));
            BusinessRules.AddRule(new MaxLength(_tOCDetPerioCKProperty, 250));
            BusinessRules.AddRule(new Required(_tOCDetTMJProperty));
            BusinessRules.AddRule(new MaxLength(_tOCDetTMJProperty, 250));
            BusinessRules.AddRule(new Required(_tOCDetCrossBiteProperty));
            BusinessRules.AddRule(new MaxLength(_tOCDetCrossBiteProperty, 250));
            BusinessRules.AddRule(new Required(_tOCDetAttachedGingivaProperty));
            BusinessRules.AddRule(new MaxLength(_tOCDetAttachedGingivaProperty, 250));
        }

        #endregion /// RULES ///
    }

#pragma warning restore 1591
}
