/*
 * Static UI helpers for three concerns: writing rows to the tMsgLog message table, copying an AR
 * record into tARAuditTrail before altering it, and referral-source constants with combo-box
 * helpers for custom referral sources. The log and audit helpers work directly through SQL or DAO
 * recordsets, while the custom referral combo is filled from TRefsCustomList business objects.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DAO;
using DPMS.Business.Personal;
using DPMS.Business;


namespace DPMS.UI
{
    public sealed class mdlMsgLog
    {
        public enum MsgType
        {
            MSGTYPE_GENERIC,
            MSGTYPE_END_OF_DAY_OUT_OF_BALANCE
        }

        public static void MakeMsgLogEntry(mdlMsgLog.MsgType mtMsgType, string MsgText)
        {
            try
            {
                // ChangeType with the enum's own type code yields its underlying integer, so
                // MSGTYPE_END_OF_DAY_OUT_OF_BALANCE is stored as 1; apostrophes in MsgText are
                // doubled to keep the SQL literal intact.
                String Sql = string.Format("INSERT INTO tMsgLog (MsgTime, MsgType, MsgNotes) VALUES (' {0} ', '{1}' , '{2}') ;", Convert.ToString(DateTimer.Now), Convert.ChangeType(mtMsgType, mtMsgType.GetTypeCode()), (MsgText ?? string.Empty).Replace("'", "''"));
                new Database().Execute(Sql, null);
            }
            catch
            {
                // A failed insert is reported to the user and swallowed, so it does not propagate
                // to the caller.
                MessageBox.Show("Unable to make a message log entry." + Environment.NewLine +
                                "This will not affect operation of your system." + Environment.NewLine +
                                "Please contact Patient Accounting soon to " + Environment.NewLine +
                                "prevent this error in the future.", "", MessageBoxButtons.OK);
            }
        }
    }
    public sealed class mdlAuditTrail
    {
        /// <summary>
        /// Copies the current row of rsAR into a new tARAuditTrail row under a new AuditTrailID;
        /// rsAR must already be positioned on the record to audit.
        /// </summary>
        public static void MakeAuditTrailEntry(Recordset rsAR, string AuditorName)
        {
            int lNextAuditTrailID = 0;
            Recordset rs = null;

            //get next trailid
            rs = new Database().OpenRecordset("tARAuditTrail");
            rs.Index = "PrimaryKey";
            if (rs.EOF)
            {
                //new audit trail table, so start with 1
                lNextAuditTrailID = 1;
            }
            else
            {
                // With the PrimaryKey index set, the last record holds the highest AuditTrailID,
                // so a highest ID of 41 makes the new entry 42.
                rs.MoveLast();
                //auditTrailID is existing max plus 1
                lNextAuditTrailID = Convert.ToInt32(rs.Fields["AuditTrailID"].Value) + 1;
            }

            //put in a row
            rs.AddNew();
            rs.Fields["AuditTrailID"].Value = lNextAuditTrailID;
            foreach (Field r in rsAR.Fields)
            {
                if (String.Compare(r.columnName, "ARReference") == 0)
                {
                    // ARReference is cut to its first 50 characters; other columns are copied only
                    // when the trail recordset returns a non-null field of that name.
                    rs.Fields[r.columnName].Value = Strings.Left(Convert.ToString(r.Value), 50);
                }
                else if (rs.Fields[r.columnName] != null)
                {
                    rs.Fields[r.columnName].Value = r.Value;
                }
            }
            // Set after the copy loop, so it overrides any whomodfd value copied from rsAR.
            rs.Fields["whomodfd"].Value = AuditorName;
            rs.Update(UpdateConstants.dbUpdateRegular, false);
            rs.Close();
            rs = null;

        }

        public static void AuditorDelete(ref Recordset rsAR, string AuditorName, string Notes)
        {
            // The trail entry is written before the edit, so it keeps the row's values as they
            // were.
            MakeAuditTrailEntry(rsAR, AuditorName);
            rsAR.Edit();
            rsAR.Fields["ARUserID"].Value = AuditorName;
            // Shifts the code up by 1000, so code 5 becomes 1005, while the audit trail keeps the
            // original 5.
            rsAR.Fields["ArCode"].Value = Convert.ToInt32(rsAR.Fields["ArCode"].Value) + 1000;
            rsAR.Fields["ARNotes"].Value = Notes;
            rsAR.Update(UpdateConstants.dbUpdateRegular, false);
        }


    }
    public sealed class mdlReferral
    {
        /// <summary>
        /// One bit per referral source, so several can be combined with OR; each ReferralType value
        /// n pairs by name with the flag 1 &lt;&lt; (n-1), for example REFERRAL_INTERNET 7 with
        /// 0x40.
        /// </summary>
        public const int REFERRAL_FLAG_PATIENT = 0x1;
        public const int REFERRAL_FLAG_DOCTOR = 0x2;
        public const int REFERRAL_FLAG_TELEVISION = 0x4;
        public const int REFERRAL_FLAG_PRINT = 0x8;
        public const int REFERRAL_FLAG_YELLOW_PAGES = 0x10;
        public const int REFERRAL_FLAG_DIRECT_MAIL = 0x20;
        public const int REFERRAL_FLAG_INTERNET = 0x40;
        public const int REFERRAL_FLAG_OTHER = 0x80;
        public const int REFERRAL_FLAG_NONE = 0x100;
        public const int REFERRAL_FLAG_EMPLOYEE = 0x200;
        public const int REFERRAL_FLAG_INSURANCE = 0x400;
        public const int REFERRAL_FLAG_RADIO = 0x800;
        public const int REFERRAL_FLAG_MEDIA_JAPAN = 0x1000;
        public const int REFERRAL_FLAG_CUSTOM = 0x2000;
        public const int REFERRAL_FLAG_ACCOUNT = 0x4000;
        public enum ReferralType
        {
            REFERRAL_PATIENT = 1,
            REFERRAL_DOCTOR = 2,
            REFERRAL_TELEVISION = 3,
            REFERRAL_PRINT = 4,
            REFERRAL_YELLOW_PAGES = 5,
            REFERRAL_DIRECT_MAIL = 6,
            REFERRAL_INTERNET = 7,
            REFERRAL_OTHER = 8,
            REFERRAL_NONE = 9,
            REFERRAL_EMPLOYEE = 10,
            REFERRAL_INSURANCE = 11,
            REFERRAL_RADIO = 12,
            REFERRAL_MEDIA_JAPAN = 13,
            REFERRAL_CUSTOM = 14,
            REFERRAL_ACCOUNT = 15
        }
        public static string GetCustomRef(Recordset rs, int RefID)
        {
            string sRefText = null;
            rs.Index = "PrimaryKey";
            // Only the first key part, RefID, is matched; a missing ID yields text such as
            // "UNKNOWN: 42" instead of an error.
            rs.Seek("=", RefID, null, null, null, null, null, null, null, null, null, null, null, null);
            if (rs.NoMatch)
            {
                sRefText = "UNKNOWN: " + Convert.ToString(RefID);
            }
            else
            {
                sRefText = Convert.ToString(rs.Fields["RefDescription"].Value);
            }
            return sRefText;

        }

        public static void LoadCustomRefCombo(System.Windows.Forms.ComboBox combo, int selectedId)
        {
            // Only active custom referrals are listed; if selectedId matches none of them, the
            // combo's selection is left as it was.
            TRefsCustomCriteria filter = new TRefsCustomCriteria();
            filter.RefActive = true;
            foreach (TRefsCustom custRef in TRefsCustomList.Get(filter))
            {
                // Each item shows the description and carries the RefID, which SetCustomRefCombo
                // compares.
                int index = combo.Items.Add(new clsComboBoxItem(custRef.RefID, custRef.RefDescription));
                if (selectedId == custRef.RefID)
                    combo.SelectedIndex = index;
            }
        }

        public static void SetCustomRefCombo(System.Windows.Forms.ComboBox combo, int SelectedID)
        {
            int i = 0;
            // Clearing first means an ID that matches no item leaves nothing selected; every item
            // must be a clsComboBoxItem or the cast throws.
            combo.SelectedIndex = -1;

            for (i = 0; i <= combo.Items.Count - 1; i++)
            {
                if (((clsComboBoxItem)combo.Items[i]).ID == SelectedID)
                {

                    combo.SelectedIndex = i;
                    break;

                }


            }

        }

    }

}
