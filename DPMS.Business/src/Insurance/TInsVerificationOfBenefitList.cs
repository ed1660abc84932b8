/*
 * Loads verification-of-benefit records into a bindable CSLA list, either by running a named
 * stored procedure or by building a SELECT over the tInsVerificationOfBenefits table from the
 * criteria's where, order-by and top-N clauses. The static factories fill in a criteria object and
 * pass it to the data portal. The portal creates the private list and runs DataPortal_Fetch,
 * except for NewList, which goes through DataPortal_Create and yields an empty list. Fetch adds
 * one child per row read and keeps list-change events off until loading ends. Bound views may add
 * rows, which AddNewCore supplies from the child's own factory.
 */
namespace DPMS.Business.Insurance {
    using System.Collections;
    using Csla;
    using Csla.Data;
    using System;
    using System.Data.SqlClient;
    using System.Data;
    using DPMS.Business.Interfaces;
    
    [Serializable]
    public class TInsVerificationOfBenefitList : DynamicListBase<TInsVerificationOfBenefit>
, IListRecordsetSupport
    {
        protected void AddAuthorizationRules()
        {
        }

        /// <summary>
        /// RunLocal keeps creation on the calling side, so the list starts empty and no database
        /// call is made.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        private void DataPortal_Fetch(TInsVerificationOfBenefitCriteria criteria)
        {
            // Events stay off during the load so a bound view is not notified once for every added
            // row; they are turned back on only after the reader and connection are closed.
            RaiseListChangedEvents = false;
            string sqlCommand = string.Empty;
            // A non-empty procedure name takes precedence: the command text becomes that name and
            // the generated SELECT is never built.
            if (criteria._procName != string.Empty)
            {
                sqlCommand = criteria._procName;
            }
            else
            {
// Placeholder {2} (top-N) sits right after SELECT, while {0} (where) and {1} (order by) follow the
// table name, so the argument order differs from the slot order in the text.
sqlCommand = string.Format("SELECT {2} [VerificationID], [VerificationPatsNumber], [VerificationPolCoverageID], [VerificationTypeOfPlan], [VerificationFeeSchedule], [VerificationProviderOnList], [VerificationCoordinationOfBenefits], [VerificationCoordinationOfBenefitsRule], [VerificationCalendarYearPlan], [VerificationContractYear], [VerificationWaitingPeriod], [VerificationPreAuthRequired], [VerificationSuggestedOver], [VerificationIsDeductibleWaived], [VerificationBasicIncludes], [VerificationMajorIncludes], [VerificationFrequencyProphy], [VerificationFrequencyExams], [VerificationFrequencyBiteWings], [VerificationFrequencyFluoride], [VerificationFrequencyNotes], [VerificationFrequencyAgeLimit], [VerificationEmergencyExam], [VerificationIsExamLimitApplied], [VerificationSeperateLimit], [VerificationSealants], [VerificationSealantsAgeLimit], [VerificationSealantsTooth], [VerificationPerapicalXRays], [VerificationFmxOrPanorex], [VerificationPeriapicalFrequency], [VerificationPanorexBiteWings], [VerificationPosteriorCompositesType], [VerificationSpaceMaintainers], [VerificationSpaceMaintainersAgeLimit], [VerificationStainlessSteelCrowns], [VerificationStainlessSteelCrownsPermanent], [VerificationAnteriorCrown], [VerificationPulpotomy], [VerificationPulpectomy], [VerificationPalliative], [VerificationIsDeductibleApplied], [VerificationNitrous], [VerificationOrthodontics], [VerificationLifeTimeMaximum], [VerificationOrthodonticsAgeLimit], [VerificationIsSubmitClaims], [VerificationIsPaidAutomatically], [VerificationIsPaidMonthly], [VerificationIsPaidQuarterly], [Dtmodf], [OfficeID], [D0230Percentage], [D0230Frequency], [D1515Percentage], [D1515AgeLimit], [D3240Percentage], [D0330Frequency] FROM [dbo].[tInsVerificationOfBenefits] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());

            }
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (SqlCommand command = new SqlCommand(sqlCommand, connection))
                {
                    if (criteria._procName != string.Empty)
                    {
                        // Without this the procedure name would be sent as plain command text
                        // rather than invoked as a procedure.
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    // Parameters come from the criteria's state bag on both paths, so a stored
                    // procedure and a generated SELECT receive their values the same way.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        // The first Read tells whether any row came back; an empty result leaves
                        // the list with zero items rather than null.
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new TInsVerificationOfBenefit(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
        }
/// <summary>
/// Lets callers that hold only the IGeneratedCriteria interface fetch this list; any other criteria
/// type fails the cast with InvalidCastException. A new list is returned, not this instance.
/// </summary>
public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
return DataPortal.Fetch<TInsVerificationOfBenefitList>((TInsVerificationOfBenefitCriteria)criteria);
        }
public static TInsVerificationOfBenefitList Get(TInsVerificationOfBenefitCriteria criteria)
        {
return DataPortal.Fetch<TInsVerificationOfBenefitList>(criteria);
        }

#region Constructor
        /// <summary>
        /// Private so that instances come only through the data portal factories; AllowNew lets a
        /// binding AddNew call reach AddNewCore.
        /// </summary>
        private TInsVerificationOfBenefitList() : base()
        {
            AllowNew = true;
        }
#endregion

#region Factory Methods
        /// <summary>
        /// The child comes from its own factory and is appended before being returned, so the new
        /// row is already in the list when the binding caller receives it.
        /// </summary>
        protected override TInsVerificationOfBenefit AddNewCore()
        {
            TInsVerificationOfBenefit d = TInsVerificationOfBenefit.NewTInsVerificationOfBenefit();
            if ((object)d == null)
                d = TInsVerificationOfBenefit.NewTInsVerificationOfBenefit();

            Add(d);
            return d;
        }

        public static TInsVerificationOfBenefitList NewList()
        {
            return DataPortal.Create<TInsVerificationOfBenefitList>();
        }
public static TInsVerificationOfBenefitList GetByVerificationID(
int verificationID)
{
return DataPortal.Fetch<TInsVerificationOfBenefitList>(new TInsVerificationOfBenefitCriteria() {
VerificationID = verificationID
});
}
/// <summary>
/// Sends a criteria object with no filter fields assigned.
/// </summary>
public static TInsVerificationOfBenefitList GetAll()
        {
return DataPortal.Fetch<TInsVerificationOfBenefitList>(new TInsVerificationOfBenefitCriteria());
        }
        /// <summary>
        /// Asks the child type, not this list, whether matching rows exist, so no list is loaded.
        /// </summary>
        public static bool Exists(TInsVerificationOfBenefitCriteria criteria)
        {
            return TInsVerificationOfBenefit.Exists(criteria);
        }
#endregion
    }
}
