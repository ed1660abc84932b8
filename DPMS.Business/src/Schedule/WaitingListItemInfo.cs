/*
 * One waiting-list entry, holding contact details, task colours, codes and dates. The reader
 * constructor fills the columns every row has, and with forScheduler it stops there, leaving the
 * rest at their defaults. GetByPatsNumber loads one entry directly, and UpdateWaitingItem and
 * RemoveWaitingItem change the matching TNeedsAppt record.
 */
using Csla;
using Csla.Data;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;

namespace DPMS.Business.Schedule
{
    [Serializable]
    public class WaitingListItemInfo
    {
        private int _rgbVal;
        public bool Alerts { get; set; }
        public int Number { get; set; }
        public string Patient { get; set; }
        public string Taskdescshort { get; set; }
        public int Taskred { get; set; }
        public int Taskgreen { get; set; }
        public int Taskblue { get; set; }
        public string Reason { get; set; }
        public DateTime Placed { get; set; }
        public string WhenToContact { get; set; }
        public string Provider { get; set; }
        public string ApptType { get; set; }
        public DateTime? LastAppt { get; set; }
        public string Confirm { get; set; }
        public string Work { get; set; }
        public string Home { get; set; }
        public string Comments { get; set; }
        public int Taskcd { get; set; }
        public int Minutes { get; set; }
        public int TaskSubType { get; set; }
        public int OriginialTaskcd { get; set; }
        public int ProviderId { get; set; }
        public int NeedsApptNumber { get; set; }
        public int PatsAge { get; set; }
        public string CellPhone { get; set; }
        public DateTime? NextAppt { get; set; }
        public int RGBVal
        {
            get
            {
                // Builds an OLE colour integer from the task's red, green and blue values, and
                // Color.FromArgb throws unless each is 0 to 255. ToOle packs red in the low byte,
                // then green, then blue, so red 0, green 128 and blue 255 give 128*256 + 255*65536
                // = 16744448. Whatever the setter stored is replaced on the next read.
                _rgbVal = ColorTranslator.ToOle(Color.FromArgb(Taskred, Taskred, Taskgreen, Taskblue));
                return _rgbVal;
            }
            set { _rgbVal = value; }
        }
        public WaitingListItemInfo()
        {

        }
        internal WaitingListItemInfo(SafeDataReader reader, bool forScheduler = false)
        {
            Number = reader.GetInt32("Number");
            Patient = reader.GetString("Patient");
            Taskdescshort = reader.GetString("taskdescshort");
            Taskred = reader.GetInt16("taskred");
            Taskgreen = reader.GetInt16("taskgreen");
            Taskblue = reader.GetInt16("taskblue");
            WhenToContact = reader.GetString("WhenToContact");
            Confirm = reader.GetString("Confirm");
            Work = reader.GetString("Work");
            Home = reader.GetString("Home");
            PatsAge = reader.GetInt16("PatsAge");
            CellPhone = reader.GetString("CellPhone");
            // Scheduler rows carry only the columns above. Everything after this keeps its
            // default: Alerts is false, LastAppt and NextAppt are null, numbers are zero and
            // strings are null.
            if (forScheduler) return;
            // Alerts records only whether the count is above zero.
            if (reader.GetInt32("Alerts") > 0)
            {
                Alerts = true;
            }
            else
            {
                Alerts = false;
            }
            Reason = reader.GetString("Reason");
            Placed = reader.GetDateTime("Placed");
            Provider = reader.GetString("Provider");
            ApptType = reader.GetString("ApptType");
            LastAppt = reader.GetDateTime("LastAppt");
            // SafeDataReader returns DateTime.MinValue for a null date column, so that value is
            // mapped back to null, here and again for NextAppt.
            if (LastAppt == DateTime.MinValue) LastAppt = null;
            Comments = reader.GetString("Comments");
            Taskcd = reader.GetInt32("taskcd");
            Minutes = reader.GetInt16("minutes");
            TaskSubType = reader.GetInt32("TaskSubType");
            OriginialTaskcd = reader.GetInt32("OriginialTaskcd");
            ProviderId = reader.GetInt32("ProviderId");
            NeedsApptNumber = reader.GetInt16("NeedsApptNumber");
            NextAppt = reader.GetDateTime("NextAppt");
            if (NextAppt == DateTime.MinValue) NextAppt = null;

        }
        public static WaitingListItemInfo GetByPatsNumber(int patsNumber)
        {
            WaitingListItemInfo result = null;
            // call stored proc and fill object
            using (SqlConnection cnn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cnn.Open();
                // The connection is assigned on the next line because this constructor is given
                // only the procedure name.
                using (SqlCommand cm = new SqlCommand("[usp_NeedsAppointmentList_ByPatsNumber]"))
                {
                    cm.Connection = cnn;
                    cm.CommandType = System.Data.CommandType.StoredProcedure;
                    cm.Parameters.AddWithValue("@PatsNumber", patsNumber);
                    using (SafeDataReader rdr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (rdr.Read())
                        {
                            result = new WaitingListItemInfo(rdr, false);
                        }
                        else
                        {
                            // An unknown patient number throws rather than returning null. When
                            // several rows come back, only the first is used.
                            throw new Exception(string.Format("The record was not found in with patsNumber: {0}.", patsNumber));
                        }
                    }
                }
            }
            return result;
        }
        public void UpdateWaitingItem()
        {
            // Looks up the TNeedsAppt record by Number, passed as the patient number, and by
            // NeedsApptNumber narrowed to short. Only the first match is changed, and when there
            // is none nothing is saved.
            var oNeedsAppt = TNeedsApptList.GetByNeedsApptPatsNumberNeedsApptNumber(this.Number, (short)this.NeedsApptNumber).FirstOrDefault();
            if (oNeedsAppt != null)
            {
                oNeedsAppt.NeedsApptPending = false;
                oNeedsAppt.Save();
            }
        }
        public void RemoveWaitingItem()
        {
            var oNeedsAppt = TNeedsApptList.GetByNeedsApptPatsNumberNeedsApptNumber(this.Number, (short)this.NeedsApptNumber).FirstOrDefault();
            if (oNeedsAppt != null)
            {
                // Delete marks the record, and Save performs the removal.
                oNeedsAppt.Delete();
                oNeedsAppt.Save();
            }
        }
    }
}
