namespace DPMS.UI
{
    public partial class frmInsPayDetailsNew
    {
        /// <summary>
        /// OLE colours of the payment fields, as frmTurnOverToCollections has them: red for a
        /// warning, the window colour for normal.
        /// </summary>
        private enum WarningColors
        {
            WarningColor = 255,
            NormalColor = -2147483643
        }
    }
}
