namespace DPMS.Business.Insurance
{
    public partial class TInsProcCode
    {
        /// <summary>
        /// What a code counts as for the prophy recall (tInsProcCodes.ProphyRecall; 0 none). Values inferred
        /// from TreatmentResolver.GetAutoRenewRecalls, which takes 1, 3, 5, 8 as the child codes and 2, 4, 5, 8
        /// as the adult ones.
        /// </summary>
        public enum ProphyRecallTypes
        {
            None = 0,
            ChildProphylaxisObjective = 1,
            AdultProphylaxisObjective = 2,
            ChildMainProphyObjective = 3,
            AdultMainProphyObjective = 4,
            Both = 5,
            ChildProphylaxisSubjective = 6,
            AdultProphylaxisSubjective = 7,
            Recall = 8,
            ChildMainProphySubjective = 9,
            AdultMainProphySubjective = 10
        }
    }
}
