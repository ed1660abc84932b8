/*
 * Wraps a scheduler control in a DevExpress printable link for a one-day landscape printout. It
 * adds a bold header with the product name, date and print time, and builds the pages before
 * returning, so callers can preview or print at once.
 */
using System;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DPMS.Reports.Services
{
    public class SchedulerPrintingService : ISchedulerPrintingService
    {
        public PrintableComponentLink CreatePrintableFullSchedule(IPrintable scheduler, DateTime dateToPrint, DateTime now)
        {
            // Margins are in hundredths of an inch, so only the top gets half an inch.
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem())
            {
                Component = scheduler,
                Margins = new Margins(0, 0, 50, 0)
            };
            // The three header strings fill the left, centre and right slots, leaving the centre
            // blank.
            var headerFooter = new PageHeaderFooter(
                new PageHeaderArea
                {
                    Font = new Font("Arial", 12, FontStyle.Bold),
                    Content = { Application.ProductName + " Scheduler - " + dateToPrint.ToString("MMMM dd, yyyy"), string.Empty, "Printed:" + now.ToString("MM/dd/yyyy hh:mm tt") }
                },
                new PageFooterArea { Font = new Font("Arial", 8f, FontStyle.Regular) });
            link.PageHeaderFooter = headerFooter;
            link.EnablePageDialog = true;
            link.Landscape = true;
            // Pages are built last so they reflect every setting above.
            link.CreateDocument();
            return link;
        }
    }
}
