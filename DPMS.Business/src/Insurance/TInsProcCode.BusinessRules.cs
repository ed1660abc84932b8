/*
 * Registers the CSLA validation rules for a procedure code: ProcedureCode and ProcedureCodeDesc
 * are required, the code is at most 5 characters, the two descriptions at most 150, and the
 * appointment, doctor, staff and book fields at most 50.
 */
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules.CommonRules;

namespace DPMS.Business.Insurance
{
    public partial class TInsProcCode
    {
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // AddBusinessValidationRules returns false as written, so the rules below are always
            // added.
            if (AddBusinessValidationRules())
                return;

      BusinessRules.AddRule(new Required(_procedureCodeProperty));
      BusinessRules.AddRule(new MaxLength(_procedureCodeProperty, 5));
      BusinessRules.AddRule(new MaxLength(_aDADescProperty, 150));
      BusinessRules.AddRule(new Required(_procedureCodeDescProperty));
      BusinessRules.AddRule(new MaxLength(_procedureCodeDescProperty, 150));
      BusinessRules.AddRule(new MaxLength(_procedureApptTypeProperty, 50));
      BusinessRules.AddRule(new MaxLength(_doctorProperty, 50));
      BusinessRules.AddRule(new MaxLength(_staffProperty, 50));
      BusinessRules.AddRule(new MaxLength(_apptBookProperty, 50));
        }
    }
}
