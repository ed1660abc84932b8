/*
 * Numbers the seven clinical recall tabs consecutively, from 0 for summary to 6 for check-up.
 */
namespace DPMS.Business.Clinical
{
  public enum RecallTabs
  {
         CLINICAL_RECALL_SUMMARY = 0,
         CLINICAL_RECALL_RETENTION = 1,
         CLINICAL_RECALL_CONSULT = 2,
         CLINICAL_RECALL_DENTAL = 3,
         CLINICAL_RECALL_PROPHY = 4,
         CLINICAL_RECALL_FOLLOW_UP = 5,
         CLINICAL_RECALL_CHECK_UP = 6
  }
}
