/*
 * Contract for label reports that hide their parameters and build output from LabelInfo entries.
 */
using System.Collections.Generic;

namespace DPMS.Reports.Classes
{
    public interface ILabel
    {
        void HideParameters();

        void GetReport(IEnumerable<LabelInfo> labelInfo);
    }
}
