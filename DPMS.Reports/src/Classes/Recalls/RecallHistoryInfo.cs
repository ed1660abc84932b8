/*
 * Flattens a batch of recall notifications into report rows, one row per notification in the
 * batch. FromRecallNotifications copies the batch's notification date and action summary onto
 * every row. It formats each patient's name last-name-first and writes "None" for a missing
 * last-kept or next appointment.
 */
using System;
using System.Collections.Generic;
using DPMS.Business.Personal.RecallNotification;
using DPMS.Business.Utilities;

namespace DPMS.Reports.Classes.Recalls
{
    public class RecallHistoryInfo
    {
        public static List<RecallHistoryInfo> FromRecallNotifications(RecallNotifications Notifications)
        {
            List<RecallHistoryInfo> list = new List<RecallHistoryInfo>();
            // Read once before the loop so every row from one call carries the same report date,
            // even if the day rolls over mid-loop.
            DateTime today = DPMS.Business.DateTimer.Today;
            // An empty notification collection yields an empty list, not null.
            foreach (RecallNotification notification in Notifications.Notifications)
            {
                NameFormatter formatter = new NameFormatter(notification.PatsTitle, notification.PatsFirstName, notification.PatsMiddleInit, notification.PatsLastName);
                RecallHistoryInfo item = new RecallHistoryInfo
                {
                    NotificationDate = Notifications.NotificationDate,
                    ReportDate = today,
                    ActionSummary = Notifications.ActionSummary,
                    PatientName = formatter.LastNameFirst,
                    RecallDate = notification.RecallDate,
                    LastAppointment = notification.LastKeptAppt.HasValue ? notification.LastKeptAppt.Value.ToString("MM/dd/yyyy") : "None",
                    NextAppointment = notification.NextAppt.HasValue ? notification.NextAppt.Value.ToString("MM/dd/yyyy") : "None",
                    Balance = 0m
                };
                list.Add(item);
            }
            return list;
        }

        #region Getters and Setters Public

        public DateTime NotificationDate { get; set; }
        public DateTime ReportDate { get; set; }
        public string ActionSummary { get; set; }
        public string PatientName { get; set; }
        public DateTime RecallDate { get; set; }
        public string LastAppointment { get; set; }
        public string NextAppointment { get; set; }
        public decimal Balance { get; set; }

        #endregion
    }
}
