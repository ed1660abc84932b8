/*
 * Enumerates termination reasons, system termination types and TermReinStatus values. The last
 * four TermReinStatus members reuse the NO_EDIT integers of SysTermTypes, so those values cast
 * between the two enums unchanged.
 */
namespace DPMS.Business.Insurance
{
    public enum TermReason
    {
        TERM_NOT_SET = 0,
        TERM_MET_MAX,
        TERM_COV_TERM,
        TERM_AGE_LIMIT,
        TERM_OTHER,
        /// The name the policy window uses (inferred)
        Other = TERM_OTHER
    }

    public enum SysTermTypes
    {
        TERM_TYPE_NOT_SET = 0,
        TERM_TYPE_OOT_EDIT,
        TERM_TYPE_DOT_EDIT,
        TERM_TYPE_COLLECTIONS_EDIT,
        TERM_TYPE_NB_EDIT,
        TERM_TYPE_REVISED_EDIT,
        TERM_TYPE_OOT_NO_EDIT,
        TERM_TYPE_DOT_NO_EDIT,
        TERM_TYPE_COLLECTIONS_NO_EDIT,
        TERM_TYPE_NB_NO_EDIT,
        TERM_TYPE_REVISED_NO_EDIT
    }

    public enum TermReinStatus
    {
        TERM_REIN_TYPE_VERIFIED_EDIT = 0,
        TERM_REIN_TYPE_VERIFIED_NO_EDIT,
        TERM_REIN_TYPE_REVISED_EDIT,
        TERM_REIN_TYPE_REVISED_NO_EDIT,
        /// <summary>
        /// Shares 0 with TERM_REIN_TYPE_VERIFIED_EDIT, so formatting 0 may print either name.
        /// </summary>
        TERM_REIN_TYPE_NOTSPECIFIED = TERM_REIN_TYPE_VERIFIED_EDIT,
        // The final (no-edit) status of each system termination type.
        TERM_REIN_TYPE_OOT = (int)SysTermTypes.TERM_TYPE_OOT_NO_EDIT,
        /// <summary>
        /// Resolves to 7; the reused values run 6 to 9, clear of the 0 to 3 above, so no two
        /// statuses collide.
        /// </summary>
        TERM_REIN_TYPE_DOT = (int)SysTermTypes.TERM_TYPE_DOT_NO_EDIT,
        TERM_REIN_TYPE_COLLECTIONS = (int)SysTermTypes.TERM_TYPE_COLLECTIONS_NO_EDIT,
        TERM_REIN_TYPE_NB = (int)SysTermTypes.TERM_TYPE_NB_NO_EDIT
    }
}
