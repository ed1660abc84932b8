/*
 * Four tooth numbering systems, Universal, FDI, Haderup and Palmer, coded 0 to 3.
 */
namespace ToothCharting.Library
{
    public enum ToothNumberingNomenclature
    {
        Universal = 0,
        FDI = 1,
        Haderup = 2,
        Palmer = 3
    }
}
