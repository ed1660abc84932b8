/*
 * Supplies the printing helpers of the treatment plan report: it fills every tooth picture box
 * with its tooth image, maps a tooth code string to a ToothImage.Tooth value, and formats the
 * surface, entry date and completed date labels of each data row as it prints. The three
 * BeforePrint handlers share one pattern: cast the sender to XRLabel, make sure a current row
 * exists, then read one column through GetCurrentColumnValue. The two date handlers also share the
 * _DateStamp flag, which chooses between a date-and-time pattern and a date-only pattern. Dispose
 * releases the components container before handing over to the base report.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using DPMS.Reports.Interfaces;
using DevExpress.XtraReports.UI;
using DPMS.Business.Treatment;
using DPMS.Business.Treatment.Tooth;
using DPMS.Extensions;

namespace DPMS.Reports
{
    public partial class rptTreatmentPlan : DevExpress.XtraReports.UI.XtraReport, IExportToFileCabinet
    {
        /// <summary>
        /// Sets all 52 tooth picture boxes, 32 numbered ones and 20 lettered ones from A to T, by
        /// passing each control's matching ToothImage.Tooth member to GetTooth with an empty string
        /// and false. A new tooth control needs its own line here, or it keeps whatever image it
        /// already had.
        /// </summary>
        private void FillDefaultTeeth()
        {
            pic1.Image = ToothImage.GetTooth(ToothImage.Tooth.T1, string.Empty, false);
            pic2.Image = ToothImage.GetTooth(ToothImage.Tooth.T2, string.Empty, false);
            pic3.Image = ToothImage.GetTooth(ToothImage.Tooth.T3, string.Empty, false);
            pic4.Image = ToothImage.GetTooth(ToothImage.Tooth.T4, string.Empty, false);
            pic5.Image = ToothImage.GetTooth(ToothImage.Tooth.T5, string.Empty, false);
            pic6.Image = ToothImage.GetTooth(ToothImage.Tooth.T6, string.Empty, false);
            pic7.Image = ToothImage.GetTooth(ToothImage.Tooth.T7, string.Empty, false);
            pic8.Image = ToothImage.GetTooth(ToothImage.Tooth.T8, string.Empty, false);
            pic9.Image = ToothImage.GetTooth(ToothImage.Tooth.T9, string.Empty, false);
            pic10.Image = ToothImage.GetTooth(ToothImage.Tooth.T10, string.Empty, false);
            pic11.Image = ToothImage.GetTooth(ToothImage.Tooth.T11, string.Empty, false);
            pic12.Image = ToothImage.GetTooth(ToothImage.Tooth.T12, string.Empty, false);
            pic13.Image = ToothImage.GetTooth(ToothImage.Tooth.T13, string.Empty, false);
            pic14.Image = ToothImage.GetTooth(ToothImage.Tooth.T14, string.Empty, false);
            pic15.Image = ToothImage.GetTooth(ToothImage.Tooth.T15, string.Empty, false);
            pic16.Image = ToothImage.GetTooth(ToothImage.Tooth.T16, string.Empty, false);
            pic17.Image = ToothImage.GetTooth(ToothImage.Tooth.T17, string.Empty, false);
            pic18.Image = ToothImage.GetTooth(ToothImage.Tooth.T18, string.Empty, false);
            pic19.Image = ToothImage.GetTooth(ToothImage.Tooth.T19, string.Empty, false);
            pic20.Image = ToothImage.GetTooth(ToothImage.Tooth.T20, string.Empty, false);
            pic21.Image = ToothImage.GetTooth(ToothImage.Tooth.T21, string.Empty, false);
            pic22.Image = ToothImage.GetTooth(ToothImage.Tooth.T22, string.Empty, false);
            pic23.Image = ToothImage.GetTooth(ToothImage.Tooth.T23, string.Empty, false);
            pic24.Image = ToothImage.GetTooth(ToothImage.Tooth.T24, string.Empty, false);
            pic25.Image = ToothImage.GetTooth(ToothImage.Tooth.T25, string.Empty, false);
            pic26.Image = ToothImage.GetTooth(ToothImage.Tooth.T26, string.Empty, false);
            pic27.Image = ToothImage.GetTooth(ToothImage.Tooth.T27, string.Empty, false);
            pic28.Image = ToothImage.GetTooth(ToothImage.Tooth.T28, string.Empty, false);
            pic29.Image = ToothImage.GetTooth(ToothImage.Tooth.T29, string.Empty, false);
            pic30.Image = ToothImage.GetTooth(ToothImage.Tooth.T30, string.Empty, false);
            pic31.Image = ToothImage.GetTooth(ToothImage.Tooth.T31, string.Empty, false);
            pic32.Image = ToothImage.GetTooth(ToothImage.Tooth.T32, string.Empty, false);
            // The lettered boxes run from A to T, one per letter, and pair with the TA to TT
            // members in the same way the numbered boxes pair with T1 to T32.
            picA.Image = ToothImage.GetTooth(ToothImage.Tooth.TA, string.Empty, false);
            picB.Image = ToothImage.GetTooth(ToothImage.Tooth.TB, string.Empty, false);
            picC.Image = ToothImage.GetTooth(ToothImage.Tooth.TC, string.Empty, false);
            picD.Image = ToothImage.GetTooth(ToothImage.Tooth.TD, string.Empty, false);
            picE.Image = ToothImage.GetTooth(ToothImage.Tooth.TE, string.Empty, false);
            picF.Image = ToothImage.GetTooth(ToothImage.Tooth.TF, string.Empty, false);
            picG.Image = ToothImage.GetTooth(ToothImage.Tooth.TG, string.Empty, false);
            picH.Image = ToothImage.GetTooth(ToothImage.Tooth.TH, string.Empty, false);
            picI.Image = ToothImage.GetTooth(ToothImage.Tooth.TI, string.Empty, false);
            picJ.Image = ToothImage.GetTooth(ToothImage.Tooth.TJ, string.Empty, false);
            picK.Image = ToothImage.GetTooth(ToothImage.Tooth.TK, string.Empty, false);
            picL.Image = ToothImage.GetTooth(ToothImage.Tooth.TL, string.Empty, false);
            picM.Image = ToothImage.GetTooth(ToothImage.Tooth.TM, string.Empty, false);
            picN.Image = ToothImage.GetTooth(ToothImage.Tooth.TN, string.Empty, false);
            picO.Image = ToothImage.GetTooth(ToothImage.Tooth.TO, string.Empty, false);
            picP.Image = ToothImage.GetTooth(ToothImage.Tooth.TP, string.Empty, false);
            picQ.Image = ToothImage.GetTooth(ToothImage.Tooth.TQ, string.Empty, false);
            picR.Image = ToothImage.GetTooth(ToothImage.Tooth.TR, string.Empty, false);
            picS.Image = ToothImage.GetTooth(ToothImage.Tooth.TS, string.Empty, false);
            picT.Image = ToothImage.GetTooth(ToothImage.Tooth.TT, string.Empty, false);
        }

        /// <summary>
        /// Matches the exact, case-sensitive string: "1" to "32" return T1 to T32, and "A" to "S"
        /// return TA to TS. No input is rejected. "T", and also lowercase letters, padded or
        /// zero-led numbers such as "07", an empty string or null, all fall to the default and
        /// return TT.
        /// </summary>
        private ToothImage.Tooth GetToothMapping(string tooth)
        {
            switch (tooth)
            {
                case "1": return ToothImage.Tooth.T1;
                case "2": return ToothImage.Tooth.T2;
                case "3": return ToothImage.Tooth.T3;
                case "4": return ToothImage.Tooth.T4;
                case "5": return ToothImage.Tooth.T5;
                case "6": return ToothImage.Tooth.T6;
                case "7": return ToothImage.Tooth.T7;
                case "8": return ToothImage.Tooth.T8;
                case "9": return ToothImage.Tooth.T9;
                case "10": return ToothImage.Tooth.T10;
                case "11": return ToothImage.Tooth.T11;
                case "12": return ToothImage.Tooth.T12;
                case "13": return ToothImage.Tooth.T13;
                case "14": return ToothImage.Tooth.T14;
                case "15": return ToothImage.Tooth.T15;
                case "16": return ToothImage.Tooth.T16;
                case "17": return ToothImage.Tooth.T17;
                case "18": return ToothImage.Tooth.T18;
                case "19": return ToothImage.Tooth.T19;
                case "20": return ToothImage.Tooth.T20;
                case "21": return ToothImage.Tooth.T21;
                case "22": return ToothImage.Tooth.T22;
                case "23": return ToothImage.Tooth.T23;
                case "24": return ToothImage.Tooth.T24;
                case "25": return ToothImage.Tooth.T25;
                case "26": return ToothImage.Tooth.T26;
                case "27": return ToothImage.Tooth.T27;
                case "28": return ToothImage.Tooth.T28;
                case "29": return ToothImage.Tooth.T29;
                case "30": return ToothImage.Tooth.T30;
                case "31": return ToothImage.Tooth.T31;
                case "32": return ToothImage.Tooth.T32;
                case "A": return ToothImage.Tooth.TA;
                case "B": return ToothImage.Tooth.TB;
                case "C": return ToothImage.Tooth.TC;
                case "D": return ToothImage.Tooth.TD;
                case "E": return ToothImage.Tooth.TE;
                case "F": return ToothImage.Tooth.TF;
                case "G": return ToothImage.Tooth.TG;
                case "H": return ToothImage.Tooth.TH;
                case "I": return ToothImage.Tooth.TI;
                case "J": return ToothImage.Tooth.TJ;
                case "K": return ToothImage.Tooth.TK;
                case "L": return ToothImage.Tooth.TL;
                case "M": return ToothImage.Tooth.TM;
                case "N": return ToothImage.Tooth.TN;
                case "O": return ToothImage.Tooth.TO;
                case "P": return ToothImage.Tooth.TP;
                case "Q": return ToothImage.Tooth.TQ;
                case "R": return ToothImage.Tooth.TR;
                case "S": return ToothImage.Tooth.TS;
                // This branch is both the answer for "T" and the fallback for every string no case
                // above matches, so a caller cannot tell a real T from bad input.
                default: return ToothImage.Tooth.TT;
            }
        }

        /// <summary>
        /// Turns the row's numeric Surface column into readable text by casting it to ToothSurfaces
        /// and asking TDentalTreatmentPlan for its description.
        /// </summary>
        private void lblSurface_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The as-cast means the handler does nothing if it is attached to a control that is
            // not an XRLabel.
            var label = (sender as XRLabel);
            if (label != null)
            {
                // With no current row the label's text is left exactly as it was.
                var row = GetCurrentRow();
                if (row != null)
                {
                    // ToString turns a database null (DBNull) into an empty string, which the
                    // check below treats as "no surface".
                    string surfaceValue = GetCurrentColumnValue("Surface").ToString();
                    if (surfaceValue != string.Empty)
                    {
                        // The text must be a whole number: for example "3" becomes
                        // (ToothSurfaces)3, while a non-numeric value makes int.Parse throw a
                        // FormatException.
                        var enmToothSurface = (ToothSurfaces)int.Parse(surfaceValue);
                        label.Text = TDentalTreatmentPlan.GetToothSurfaceDesc(enmToothSurface);
                    }
                    else
                    {
                        // Setting the text explicitly means a row with no surface prints nothing,
                        // rather than whatever text the label held before this handler ran.
                        label.Text = string.Empty;

                    }
                }
            }
        }

        /// <summary>
        /// Prints the row's EntryDate in the format chosen by _DateStamp.
        /// </summary>
        private void lblEntryDate_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var label = (sender as XRLabel);
            if (label != null)
            {
                var row = GetCurrentRow();
                if (row != null)
                {
                    // There is no empty check here, unlike the completed date, so the EntryDate
                    // column has to hold a value that Convert.ToDateTime accepts.
                    var PrintData = Convert.ToDateTime(GetCurrentColumnValue("EntryDate"));
                    // True gives a two-digit year with a 12-hour time and AM/PM, and false gives a
                    // four-digit year with no time. The "/" in both patterns is replaced by the
                    // current culture's date separator.
                    var dateFormat = _DateStamp ? "MM/dd/yy h:mm tt" : "MM/dd/yyyy";
                    label.Text = PrintData.ToString(dateFormat);
                }
            }
        }
        /// <summary>
        /// Prints CompDate with the same _DateStamp rule as the entry date, but leaves the label
        /// blank when the row has no completion date.
        /// </summary>
        private void lblCompletedDate_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var label = (sender as XRLabel);
            if (label != null)
            {
                var row = GetCurrentRow();
                if (row != null)
                {
                    // The value is turned into a string first, so a database null becomes empty
                    // and takes the blank branch instead of reaching Convert.ToDateTime.
                    var compDate = GetCurrentColumnValue("CompDate").ToString();
                    if (!string.IsNullOrWhiteSpace(compDate))
                    {
                        var dateFormat = _DateStamp ? "MM/dd/yy h:mm tt" : "MM/dd/yyyy";
                        // Parsing the string back uses the current culture, so the text has to be
                        // in a form that culture can read.
                        var PrintData = Convert.ToDateTime(compDate);
                        label.Text = PrintData.ToString(dateFormat);
                    }
                    else
                    {
                        label.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Standard designer dispose: the components container is released only on an explicit
        /// dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer created no components, so the check
            // prevents a NullReferenceException.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true, so the report always releases
            // its own resources.
            base.Dispose(disposing);
        }
    }
}
