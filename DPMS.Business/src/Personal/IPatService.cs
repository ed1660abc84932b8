/*
 * Declares how to create a new IPat, get the next chart number for an office account, and get the
 * last IPat by chart number.
 */
namespace DPMS.Business.Personal
{
    public interface IPatService
    {
        IPat NewTPat();
        string GetNextChartNumber(string PatsOfficeAccount);
        IPat GetLast_ByChartNumber();
    }
}
