/*
 * Exposes the integer patient list a label-capable report provides.
 */
using System.Collections.Generic;

namespace DPMS.Reports.Interfaces
{
    internal interface ICanPrintLabels
    {
        List<int> PatientList { get; }
    }
}
