namespace DPMS.Business.Maint
{
    /// <summary>
    /// Image Settings Interface
    /// </summary>
    public interface ILogoSettings
    {
        /// <summary>
        /// Nullable, so an office may have no logo.
        /// </summary>
        int? LogoId { get; set; }
    }
}
