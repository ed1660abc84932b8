using System;
using Csla;
using Csla.Serialization;

namespace DPMS.Business.Treatment
{
    /// <summary>
    /// Criteria class for TxScan.
    /// </summary>
    [Serializable]
    public class TxScanCriteria : CriteriaBase<TxScanCriteria>
    {
        #region Properties
        /// <summary>
        /// Gets or sets the CompletionDateFrom.
        /// </summary>
        /// <value>The CompletionDateFrom.</value>
        public DateTime CompletionDateFrom { get; set; }

        /// <summary>
        /// Gets or sets the CompletionDateTo.
        /// </summary>
        /// <value>The CompletionDateTo.</value>
        public DateTime CompletionDateTo { get; set; }

        /// <summary>
        /// Gets or sets the TxStatus.
        /// </summary>
        /// <value>The TxStatus.</value>
        public int? TxStatus { get; set; }

        /// <summary>
        /// Gets or sets the BalanceFrom.
        /// </summary>
        /// <value>The BalanceFrom.</value>
        public decimal? BalanceFrom { get; set; }

        /// <summary>
        /// Gets or sets the BalanceTo.
        /// </summary>
        /// <value>The BalanceTo.</value>
        public decimal? BalanceTo { get; set; }

        /// <summary>
        /// Gets or sets the Provider.
        /// </summary>
        /// <value>The Provider.</value>
        public int? Provider { get; set; }

        /// <summary>
        /// Gets or sets the IncludeBalance.
        /// </summary>
        /// <value>The IncludeBalance.</value>
        public bool IncludeBalance { get; set; }
        #endregion
    }
}
