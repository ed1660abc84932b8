/*
 * One row of the confirmation list built by ConfirmApptInfoFactory. The reader constructor copies
 * each column into a settable property, and apptType turns the stored task code and subtype into a
 * short description.
 */
using Csla;
using Csla.Data;
using System;
using System.Text;

namespace DPMS.Business.Schedule
{
    [Serializable]
    public class ConfirmApptLine
    {
        public int PatsNumber { get; set; }
        public string ButtonCaption { get; set; }
        public DateTime ApptTime { get; set; }
        public int Chair { get; set; }
        public string PatientName { get; set; }
        public string PatientHomePhone { get; set; }
        public int PatientType { get; set; }
        public string Confirmation { get; set; }
        public int ApptID { get; set; }
        public string ApptNotes { get; set; }
        public string BillingPartyName { get; set; }
        public int Taskcd { get; set; }
        public int Tasksubtype { get; set; }
        public string apptType
        {
            get
            {
                // The lookup runs on every read and is not cached. A code and subtype pair with no
                // match in TTaskcodeList.All gives an empty string.
                var tTask = TTaskcodeList.All.ByTaskCode(Taskcd, Tasksubtype);
                if (tTask == null) return string.Empty;
                return tTask.Taskdescshort;
            }
        }

        #region Constructors
        internal ConfirmApptLine(SafeDataReader reader)
        {
            
            PatsNumber = reader.GetInt32("PatsNumber");
            ButtonCaption = reader.GetString("ButtonCaption");
            ApptTime = reader.GetDateTime("ApptTime");
            // Chair, taskcd and tasksubtype come from the reader as 16-bit values and are widened
            // into the int properties.
            Chair = reader.GetInt16("Chair");
            PatientName = reader.GetString("PatientName");
            PatientHomePhone = reader.GetString("PatientHomePhone");
            PatientType = reader.GetInt32("PatientType");
            Confirmation = reader.GetString("Confirmation");
            ApptID = reader.GetInt32("ApptID");
            ApptNotes = reader.GetString("ApptNotes");
            BillingPartyName = reader.GetString("BillingPartyName");
            Taskcd = reader.GetInt16("taskcd");
            Tasksubtype = reader.GetInt16("tasksubtype");

        }
        /// <summary>
        /// Leaves every property at its default value: zero, null or DateTime.MinValue.
        /// </summary>
        public ConfirmApptLine()
        {

        }
        #endregion
    }
}
