/*
 * Builds the list of patient database entries for one patient by pairing every non-deleted field
 * definition with that patient's stored answers. A LINQ group join keeps each field even when no
 * answer exists. Fields without an answer receive a new blank datum that is stamped with the field
 * and patient so it can be saved later.
 */
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Personal
{
    public class BasicPatientDatabaseProvider : IPatientDatabaseProvider
    {
        public BasicPatientDatabaseProvider()
        {
        }

        /// <summary>
        /// Gets all possible available Database Items and adds the answers if they exist.
        /// </summary>
        /// <param name="PatientID">The PatientID to fetch this information for.</param>
        public List<PatientDatabaseItem> GetPatientDatabaseItems(int PatientID)
        {
            var tmpAnswers = new List<PatientDatabaseItem>();

            var answers = TPDDatumList.Get(new TPDDatumCriteria { PatsNumber = PatientID });
            var availableFields = TPDFieldList.Get(new TPDFieldCriteria { FieldDeleted = false }); //Always load the available fields
            // The group join yields one row per field, each carrying the answers matching that
            // field. A field with two stored answers produces two items after flattening, and a
            // field with none still produces one.
            var joinedQueryResult = from f in availableFields
                                    join a in answers on f.FieldID equals a.FieldID into matchingAnswers
                                    select new { Field = f, Answers = matchingAnswers };
            // NewTPDDatum runs each time the selector runs, so every unanswered field gets its own
            // blank datum rather than one shared instance.
            var joinedAnswers = joinedQueryResult.SelectMany(x => x.Answers.DefaultIfEmpty(TPDDatum.NewTPDDatum()), (joinValue, answer) =>
            {
                // Only the placeholder is new, so loaded answers keep their own keys while the
                // blank one is linked to this field and patient.
                if (answer.IsNew)
                {
                    answer.FieldID = joinValue.Field.FieldID;
                    answer.PatsNumber = PatientID;
                }
                return new PatientDatabaseItem(joinValue.Field, answer);
            }
            );

            tmpAnswers.AddRange(joinedAnswers);

            return tmpAnswers;
        }


    }
}
