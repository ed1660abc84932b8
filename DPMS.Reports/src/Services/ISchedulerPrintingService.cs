/*
 * Builds a printable link for a full schedule from an IPrintable scheduler, the date to print and
 * the current time.
 */
using System;
using DevExpress.XtraPrinting;

namespace DPMS.Reports.Services
{
    public interface ISchedulerPrintingService
    {
        PrintableComponentLink CreatePrintableFullSchedule(IPrintable scheduler, DateTime dateToPrint, DateTime now);
    }
}
