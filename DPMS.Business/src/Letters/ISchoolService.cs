namespace DPMS.Business.Letters
{
    /// <summary>
    /// The School service interface.
    /// </summary>
    public interface ISchoolService
    {
        /// <summary>
        /// Create a new TSchool
        /// </summary>		
        ISchool NewTSchool();
    }
}
