/*
 * Holds one row of the treatment chart's main view, and most of its members are plain settable
 * properties. Tooth turns the location flags and ToothID into display text, using "WM", an enum
 * name, or a number with an optional "S" suffix for supernumerary teeth. The two static helpers
 * detect and remove that suffix from a tooth string.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

using Csla;
using Csla.Data;
using Csla.Security;
using DPMS.Business;

namespace DPMS.Business.Treatment
{
    /// <summary>
    /// Helper class for Tooth Charting Main View
    /// </summary>
    [Serializable]
    public class TreatmentChartHelper 
    {
        //procedure codes
        //name
        //tooth number
        //surface
        //provider
        //charge or amount
        //Comments
        //treatment number - hidden column
        //provider id - hidden column
        //surface id - hidden column

        //supernumerary

        public int Number { get; set; }
        public string ProcedureCode { get; set; }
        public int ProcedureCodeID { get; set; }
        public string ProcedureCodeDesc { get; set; }
        public bool IsArch { get; set; }
        public TreatmentController.Arch ArchType { get; set; }
        public bool IsQuadrant { get; set; }
        public TreatmentController.Quadrant QuadrantType { get; set; }
        public int ToothID { get; set; }
        public bool IsChildTooth { get; set; }
        public bool IsWholeMouth { get; set; }
        /// <summary>
        /// The checks run in a fixed order: whole mouth gives "WM", then child tooth gives the
        /// ChildTooth name, then quadrant, then arch, then ToothID 0 gives "", and anything else
        /// gives the number. The "S" suffix applies only to child and numbered teeth. Example:
        /// ToothID 14 with IsSupernumerary set gives "14S".
        /// </summary>
        public string Tooth
        {
            get
            {
                var toothNumber = String.Empty;

                if (IsWholeMouth)
                    toothNumber = "WM";
                else
                    if (IsChildTooth)
                    {
                        // ToothID is cast to the ChildTooth enum. A value with no defined member
                        // prints as its number.
                        var childTooth = (TreatmentController.ChildTooth)ToothID;
                        toothNumber = (IsSupernumerary) ? String.Format("{0}S", childTooth.ToString()) : toothNumber = childTooth.ToString();
                    }
                    else
                        if (IsQuadrant)
                            toothNumber = QuadrantType.ToString();
                        else
                            if (IsArch)
                                toothNumber = ArchType.ToString();
                            else
                                if (ToothID == 0)
                                    toothNumber = String.Empty;
                                else
                                    toothNumber = (IsSupernumerary) ? String.Format("{0}S", ToothID.ToString()) : toothNumber = ToothID.ToString();
                return toothNumber;
            }
        }
        public string Surface { get; set; }
        public int? SurfaceID { get; set; }
        public string Provider { get; set; }
        public int? ProviderID { get; set; }
        public decimal Amount { get; set; }
        public string Comments { get; set; }
        public DateTime OriginalDate { get; set; }
        public DateTime EntryDate { get; set; }
        public int Category { get; set; }
        public int TxNumber { get; set; }
        public bool IsSupernumerary { get; set; }

        /// <summary>
        /// A one-character string is never treated as supernumerary, so "S" alone returns false
        /// while "14s" returns true. A null argument throws when Length is read.
        /// </summary>
        public static bool IsSupernumeraryByToothString(string Tooth)
        {
            if (Tooth.Length == 1)
                return false;
            else
                return Tooth.EndsWith("s", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Removes one trailing "s" or "S", so "14S" becomes "14". One-character strings such as
        /// "S" come back unchanged, matching IsSupernumeraryByToothString.
        /// </summary>
        public static string ReturnToothWithOutSupernumerary(string Tooth)
        {
            if (Tooth.Length == 1)
                return Tooth;
            else
                if (Tooth.EndsWith("s", StringComparison.OrdinalIgnoreCase))
                    return Tooth.Substring(0, Tooth.Length - 1);
                else
                    return Tooth;
        }

    }
}
