/*
 * Ledger line nesting levels. TX_Estimate is 3 even though it is declared before DETAIL (2), so
 * compare the numeric values, not the declaration order.
 */
namespace DPMS.Business.Financial.UI
{
    public enum LedgerLineLevels
    {
        ROOT = 0,
        TX = 1,
        TX_Estimate= 3,
        DETAIL = 2,
    }
}
