namespace DPMS.Business.Treatment
{
    public static class RecallResolver
    {
        /// <summary>
        /// Recall types as TRecall.RecallType stores them.
        /// </summary>
        public static class RecallTypes
        {
            /// <summary>
            /// The renewing recall that TreatmentResolver creates with the treatments it links to
            /// it (type 4).
            /// </summary>
            public const int RECALLTYPE_UNSCHEDULEDTX = 4;
        }
    }
}
