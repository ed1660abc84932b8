using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using DPMS.Business.Treatment;
using Microsoft.VisualBasic;

namespace DPMS.UI
{
    public sealed class mdlClinicalCharting
    {
        public struct DentalChartRecord
        {
            /// <summary>
            /// Dental chart columns
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public string[] ChartCol;
            /// <summary>
            /// Date of the dental chart record
            /// </summary>
            public string ChartDate;
            /// <summary>
            /// Amount for the dental chart record
            /// </summary>
            public string ChartAmount;
            /// <summary>
            /// Visit Date for the dental chart record
            /// </summary>
            public string ChartVisitDate;
            /// <summary>
            /// Recall Date for the dental chart record
            /// </summary>
            public string ChartRecallDate;
            /// <summary>
            /// Boolean value for the dental chart record
            /// </summary>
            public bool ChartCheckBox;
            /// <summary>
            /// Tooth for the dental chart record
            /// </summary>
            public string ChartTooth;
            /// <summary>
            /// Appointment Date for the dental chart record
            /// </summary>
            public string ChartApptDate;
            /// <summary>
            /// Transaction status for the dental chart record
            /// </summary>
            public int ChartTxStatus;
            /// <summary>
            /// Color status for the dental chart record
            /// </summary>
            public int ChartColor;
            /// <summary>
            /// Tooth Marking ID
            /// </summary>
            public int ChartToothMarkUpID;
        }

        /// <summary>
        /// This structure holds the type of sorting that the oBlockChartCol object will go through. Used as a parameter to ChartQuickSort
        /// The user can sort the data through two column data. 
        /// </summary>
        public struct DentalChartSortType
        {
            /// <summary>
            /// The first sort column
            /// </summary>
            public int SortField1;
            /// <summary>
            /// The second sort column
            /// </summary>
            public int SortField2;
            /// <summary>
            /// SORT_ASC/SORT_DESC
            /// </summary>
            public SortOrderType SortField1Order;
            /// <summary>
            /// SORT_ASC/SORT_DESC
            /// </summary>
            public SortOrderType SortField2Order;
        } // DentalChartSortType structure

        #region Enums and Constants
        public enum SortOrderType : int { SORT_ASC, SORT_DESC }

        /// <summary>
        /// Don't mess around with the order of these items!
        /// </summary>
        public enum ViewMode : int
        {
            MODE_EDIT,
            MODE_ADD,
            MODE_EDIT_ADD,
            MODE_EDIT_MULTIPLE,
            MODE_EDIT_COMPLETED,
            MODE_VIEW,
        }

        /// <summary>
        ///  Enum for patient level view
        /// </summary>
        public enum PatLevelViewFieldType : int
        {
            VIEW_LEVEL_NUMBER = 0,
            VIEW_LEVEL_DETAIL,
            VIEW_LEVEL_DESCRIPTION,
        }

        /// <summary>
        ///  Enum for Treatment status
        /// </summary>
        public enum TxStatus : int
        {
            STATUS_UNSCHEDULED,
            STATUS_GENERATE_ESTIMATE,
            STATUS_SCHEDULED,
            STATUS_COMPLETED,
            STATUS_PAT_CANCELLED,
            STATUS_IGNORE,
            STATUS_DELETED,
            STATUS_PROPOSED,
            STATUS_NOTES,
            STATUS_REVERSED,
            STATUS_RECORD,
            STATUS_FOLLOW_UP,
            STATUS_VOIDED,
            STATUS_REFERRED_OUT,
            STATUS_EXITING_IN_OFFICE,
            STATUS_EXISTING_OUT_OF_OFFICE,
            STATUS_PRESCRIPTION,
            STATUS_NOTES_ARCHIVED,
            STATUS_CONDITION
        }
        /// <summary>
        ///  Enumeration for some of the ribbon buttons on the Treatment Toolbar
        /// </summary>
        public enum ToggleButtonType : int
        {
            BUTTON_QUICKFIND = 0,
            BUTTON_PRINT,
            BUTTON_MAKEAPPT,
            BUTTON_BOCNEWENTRY,
            BUTTON_BOCSAVE,
            BUTTON_TX_EXIT,
            BUTTON_EMPTY
        }

        /// <summary>
        ///  Enumeration for importance columns
        /// </summary>
        public enum ImportanceColumn : int
        {
            /// <summary>
            /// Coloring column
            /// </summary>
            COL_COLOR = 1,
            /// <summary>
            /// Importance column
            /// </summary>
            COL_IMPORTANCE = 2
        }

        public enum TabScreenType : int { TAB_SCREEN_TOPOFCHART = 1, TAB_SCREEN_BOTTOMOFCHART, TAB_SCREEN_ALERTS,
                                          TAB_SCREEN_DENTALCHART, TAB_SCREEN_DENTAL_HISTORY, TAB_SCREEN_ORTHO_LEVELS,
                                          TAB_SCREEN_MEDICAL_CHART,
                                          TAB_SCREEN_MEDICAL_HISTORY,
                                          TAB_SCREEN_MEDICAL_DIAGNOSIS}
        public enum TabBoxType : int { TAB_BOX_PATIENT = 1, TAB_BOX_FINANCIAL, TAB_BOX_TREATMENT, TAB_BOX_APPOINTMENT } 

        #endregion

        /// <summary>
        /// Returns one more than the highest TxVisit among the patient's plan rows that are neither
        /// deleted nor ignored. For example, visits 1, 2 and 4 give 5. With no rows, or only
        /// excluded rows, the result is 1. PatsNumber must parse as an int, or int.Parse throws.
        /// </summary>
        public static int GetLastTxVisit(string PatsNumber)
        {
            var result = 0;
            var dentalTpList = TDentalTreatmentPlanList.GetByPatsNumber(int.Parse(PatsNumber));
            // Max over a nullable projection returns null on an empty filtered set instead of
            // throwing, and ?? 0 turns that into 0. A row with a null TxVisit counts as visit 0.
            if (dentalTpList.Count != 0)
                result = dentalTpList.Where(x => x.TxStatus != (int)TxStatus.STATUS_DELETED && x.TxStatus != (int)TxStatus.STATUS_IGNORE).Max(x => (int?)x.TxVisit.GetValueOrDefault()) ?? 0;
            return result + 1;
        }

        /// <summary>
        /// Function is used to return the tooth description for printing, initializing control objects and using with
        /// dental chart functions for labeling upper arch, lower arch, upper right, lower right, upper left and lower left tooth sets
        /// </summary>
        /// <param name="ProcType">enum ProcedureTypes</param>
        /// <param name="Permanent">True if the dentition is permanent, false if the dentition is primary</param>
        /// <param name="Tooth">Tooth number, conform to universal tooth numbering system</param>
        /// <returns>string</returns>
        public static string GetToothDesc(int ProcType, bool Permanent, int Tooth)
        {
            string GetToothDesc = "";
            switch ((mdlInsurance.ProcedureTypes)ProcType)
            {
                case mdlInsurance.ProcedureTypes.PROCTYPE_PREVENTIVE:
                case mdlInsurance.ProcedureTypes.PROCTYPE_BASIC:

                    if (Permanent)
                    {
                        if (Tooth >= 1 && Tooth <= 32)
                        {
                            // Permanent teeth keep their number as text. Numbers outside 1..32
                            // give an empty string.
                            GetToothDesc = Convert.ToString(Tooth);
                        }
                    }
                    else
                    {
                        if (Tooth >= 1 && Tooth <= 13)
                        {
                            // Primary teeth are lettered by character offset. Tooth 1 becomes
                            // (char)62, so only values from 4 land on 'A' (65). Tooth 13 gives 'J'
                            // (74).
                            GetToothDesc = Strings.UCase(Convert.ToString((char)(Tooth + 61)));
                        }
                        else
                        {
                            // Primary teeth outside 1..13 use an offset of 55, so tooth 20 gives
                            // 'K' (75) and tooth 29 gives 'T' (84). No range check is made on this
                            // branch.
                            GetToothDesc = Strings.UCase(Convert.ToString((char)(Tooth + 55)));
                        }
                    }
                    break;
                case mdlInsurance.ProcedureTypes.PROCTYPE_MAJOR:
                    if (Permanent)
                    {
                        if (Tooth >= 1 && Tooth <= 8)
                        {
                            GetToothDesc = "UR";
                        }
                        else if (Tooth >= 9 && Tooth <= 16)
                        {
                            GetToothDesc = "UL";
                        }
                        else if (Tooth >= 17 && Tooth <= 24)
                        {
                            GetToothDesc = "LL";
                        }
                        else if (Tooth >= 25 && Tooth <= 32)
                        {
                            GetToothDesc = "LR";
                        }
                    }
                    else
                    {
                        // The primary quadrant ranges skip 1..3, 14..19 and 30..32. Those teeth,
                        // like any number outside the listed ranges, give an empty string.
                        if (Tooth >= 4 && Tooth <= 8)
                        {
                            GetToothDesc = "UR";
                        }
                        else if (Tooth >= 9 && Tooth <= 13)
                        {
                            GetToothDesc = "UL";
                        }
                        else if (Tooth >= 20 && Tooth <= 24)
                        {
                            GetToothDesc = "LL";
                        }
                        else if (Tooth >= 25 && Tooth <= 29)
                        {
                            GetToothDesc = "LR";
                        }
                    }
                    break;
                case mdlInsurance.ProcedureTypes.PROCTYPE_ORTHO:
                    // Ortho procedures label whole arches, and the Permanent flag is not looked at
                    // here. 1..16 is the upper arch and 17..32 the lower arch.
                    if (Tooth >= 1 && Tooth <= 16)
                    {
                        GetToothDesc = "UA";
                    }
                    else if (Tooth >= 17 && Tooth <= 32)
                    {
                        GetToothDesc = "LA";
                    }
                    break;
                // The value 5 has no named member in ProcedureTypes, so it is matched by cast. It
                // returns "WM" whatever the tooth and dentition.
                case (mdlInsurance.ProcedureTypes)5:
                    GetToothDesc = "WM";
                    break;
            }
            // Procedure types not handled above, including PROCTYPE_NONE, return an empty string.
            return GetToothDesc;
        }

        /// <summary>
        /// This function sorts two elements of the dental chart by two user-defined columns, in either ascending
        /// or descending order.
        /// </summary>
        /// <param name="Item">passed by reference</param>
        /// <param name="LowerBound">Index of the lower bound of the dataset</param>
        /// <param name="UpperBound">Index of the upper bound of the dataset</param>
        /// <param name="ChartSortOrder">The sort type: sort-order, sort-field1, and sort-field2</param>
        /// <returns></returns>
        public static object ChartQuickSort(DentalChartRecord[] Item, int LowerBound, int UpperBound, DentalChartSortType ChartSortOrder)
        {
            object result = null;
            DentalChartRecord MidElement = default(DentalChartRecord);
            DentalChartRecord SwapItem = default(DentalChartRecord);

            int Low = 0;
            int High = 0;
            int Middle = 0;
            Low = LowerBound;
            High = UpperBound;

            // special case: if the array only has 1 element, don't sort and return
            if (UpperBound <= LowerBound)
            {
                return result;
            }

            // sort element into two groups: those less than the middle element, and
            // those greater than the middle element. Recursively sort both groups.

            Middle = ((LowerBound + UpperBound) / 2);
            // The pivot is copied out before the loop. Swaps can move the element that sat at
            // Middle, and comparisons must keep using the original value.
            MidElement = Item[Middle];
            do
            {

                // loop through the array until element at [Low] is not less than
                // the middle element. This is the left element to swap

                while (LessThan(Item[Low], MidElement, ChartSortOrder))
                {
                    Low += 1;
                    // This stops Low from running past the slice when every element compares less
                    // than the pivot.
                    if (Low == UpperBound)
                    {
                        break;
                    }

                }
                // loop through the array until element at [High] is not greater than
                // the middle element. This is the right element to swap

                while (LessThan(MidElement, Item[High], ChartSortOrder))
                {
                    High -= 1;
                    // This is the matching guard that keeps High from running below LowerBound.
                    if ((High == LowerBound))
                    {
                        break;
                    }
                }
                // if the [Low] index is less than or equal to [High], then
                //  out of order so swap the elements
                if (Low <= High)
                {
                    SwapItem = Item[Low];
                    Item[Low] = Item[High];
                    Item[High] = SwapItem;
                    //Done with swapping elements, increment Low and High so we can start
                    //looping again. Don't want to check the same element for sorting
                    Low += 1;
                    High -= 1;
                }

            }
            while (!(Low > High));

            // After partitioning, [LowerBound..High] and [Low..UpperBound] are sorted separately.
            // A single-element side is skipped.
            if (LowerBound < High)
            {
                ChartQuickSort(Item, LowerBound, High, ChartSortOrder);
            }
            if (Low < UpperBound)
            {
                ChartQuickSort(Item, Low, UpperBound, ChartSortOrder);
            }
            return result;
        }

        /// <summary>
        /// This functions determines what comparison will be used in sorting. Sorting is done through two columns. 
        /// The first column is Item1, the second column is Item2. Returns true when Item1 is lessthan Item2 
        /// and false ohtherwise.
        /// </summary>
        /// <param name="Item1">First column to be compared with Item2</param>
        /// <param name="Item2">Second column to be compared with Item1</param>
        /// <param name="ChartSortOrder">
        /// The DentalChartSortType containing the column comparison and sort order types</param>
        /// <returns>boolean</returns>
        private static bool LessThan(DentalChartRecord Item1, DentalChartRecord Item2, DentalChartSortType ChartSortOrder)
        {
            bool LessThan = false;

            LessThan = false;
            //if the first sort column is ascending
            if (ChartSortOrder.SortField1Order == SortOrderType.SORT_ASC)
            {
                //if Column 1 of Item1 is less than Column 1 of Item2, Item1 is less than Item2
                if (String.Compare(Item1.ChartCol[ChartSortOrder.SortField1], Item2.ChartCol[ChartSortOrder.SortField1]) < 0)
                {
                    LessThan = true;
                }
                //if the items are equal, sort through column 2 of both elements in the order specified
                else if (String.Compare(Item1.ChartCol[ChartSortOrder.SortField1], Item2.ChartCol[ChartSortOrder.SortField1]) == 0)
                {
                    if (ChartSortOrder.SortField2Order == SortOrderType.SORT_ASC)
                    {
                        if (String.Compare(Item1.ChartCol[ChartSortOrder.SortField2], Item2.ChartCol[ChartSortOrder.SortField2]) < 0)
                        {
                            LessThan = true;
                        }
                    }
                    else if (string.Compare(Item1.ChartCol[ChartSortOrder.SortField2], Item2.ChartCol[ChartSortOrder.SortField2]) > 0)
                    {
                        LessThan = true;
                    }
                }
            }
            //Else First Order is descending. Opposite of ascending
            else if (string.Compare(Item1.ChartCol[ChartSortOrder.SortField1], Item2.ChartCol[ChartSortOrder.SortField1]) > 0)
            {
                LessThan = true;
            }
            else if (string.Compare(Item1.ChartCol[ChartSortOrder.SortField1], Item2.ChartCol[ChartSortOrder.SortField1]) == 0)
            {
                if (ChartSortOrder.SortField2Order == SortOrderType.SORT_ASC)
                {
                    if (String.Compare(Item1.ChartCol[ChartSortOrder.SortField2], Item2.ChartCol[ChartSortOrder.SortField2]) < 0)
                    {
                        LessThan = true;
                    }
                }
                else if (string.Compare(Item1.ChartCol[ChartSortOrder.SortField2], Item2.ChartCol[ChartSortOrder.SortField2]) > 0)
                {
                    LessThan = true;
                }
            }
            return LessThan;
        }
    }
}
