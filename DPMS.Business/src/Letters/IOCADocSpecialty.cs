/*
 * Describes one doctor specialty by number, code, short and long description, all settable, and
 * saved through SaveForRecordSetSupport.
 */
using DPMS.Business.Interfaces;
using Csla;
using Csla.Rules.CommonRules;

namespace DPMS.Business.Letters
{
    public interface IOCADocSpecialty
    {
        string DocSpecDesc
        { get; set; }
        string DocSpecialtyCode
        { get; set; }
        string DocSpecLongDesc
        { get; set; }
        string DocSpecNum
        { get; set; }
        ICRUD SaveForRecordSetSupport();
    }
}
