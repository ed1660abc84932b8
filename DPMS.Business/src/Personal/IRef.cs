using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// Since CSLAs cannot be used as method parameters, this dumb class acts as its proxy since 
    /// it has all the needed properties but contains no behavior
    /// </summary>
    public interface IRef
    {
        #region Properties

        int DescriptionWord { get; set; }
        string RefsDesc { get; set; }
        int RefsType { get; set; }
        #endregion
        #region Methods
        ICRUD SaveForRecordSetSupport();
        #endregion
    }
}
