
/*
 * Holds the filter choices for a code list: two usage flags and search text.
 */
namespace DPMS.UI.Forms.Maintenance
{
    public class CodesFilterContext
    {
        #region - Structures -

        public bool Used { get; set; }

        public bool NotUsed { get; set; }

        public string SearchCriteria { get; set; }
        #endregion
    }
}
