/*
 * Loads recall notification rows from the database, either as a fresh list for a recall type,
 * listing and date range or as a saved historical batch, and then acts on the rows the user
 * selects. The static factories build a command object in one of two modes and run it through the
 * CSLA data portal, which fills the notification list. Process then splits the selected rows into
 * batches by action and hands each batch to DoProcess through the shared _ProcessQueue field. Each
 * action handler first writes a history header and then per-row history details, and postcard or
 * email handlers write letter-log XML. SendEmails later reads queued email logs and mails them.
 */
using Csla;
using Csla.Data;
using DPMS.Business.CommandBase;
using DPMS.Business.Letters;
using DPMS.Business.Maint;
using DPMS.Business.Security;
using DPMS.Business.Utilities;
using DPMS.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using static DPMS.Business.Letters.LetterManager;

namespace DPMS.Business.Personal.RecallNotification
{
    [Serializable()]
    public partial class RecallNotifications : CommandBase<RecallNotifications>
    {
        /// <summary>
        /// Chooses which stored procedure DataPortal_Execute runs and how the reader is consumed.
        /// NEW is set by the filter constructor and HISTORICAL by the history-id constructor.
        /// </summary>
        public enum Mode : Int32
        {
            NEW = 0,
            HISTORICAL = 1,
            // A fresh recall list, as the listing window calls it (inferred)
            Recall = NEW
        }

        private String _ActionSummary;
        /// <summary>
        /// Holds every row read by FillRecallNotifications; rows are appended, so each instance is
        /// filled once by the data portal and then only read and selected.
        /// </summary>
        private readonly List<RecallNotification> _Notifications = new List<RecallNotification>();
        /// <summary>
        /// The batch the current action works on. Process and DoProcess reassign it before each
        /// handler runs, and handlers read it rather than taking a parameter, so it must be set
        /// before DoProcess is called.
        /// </summary>
        private List<RecallNotification> _ProcessQueue = new List<RecallNotification>();

        private RecallActions _RecallAction;
        private Boolean _IncludeLabels;
        private Boolean _SendToCorp;
        private Credential _User;
        private RecallTypes _RecallType;
        private RecallListings _RecallListing;
        private DateTime _StartDate;
        private DateTime _EndDate;
        private Boolean _ExcludeCollections;
        private Mode _Mode;
        /// <summary>
        /// In historical mode this is the header being viewed; once a handler calls
        /// WriteRecallHeader, it holds the id of the newly saved header, which the detail rows and
        /// XML then use.
        /// </summary>
        private Int32? _RecallHistoryID;
        private Boolean _OrthoOfficeFlag;

        public RecallNotifications.Mode NotificationsMode => _Mode;
        public String ActionSummary { get => _ActionSummary; private set => _ActionSummary = value; }
        public DateTime NotificationDate { get; private set; }
        public List<RecallNotification> Notifications => _Notifications;
        public Boolean SendToCorp { get => _SendToCorp; set => _SendToCorp = value; }
        public Boolean IncludeLabels { get => _IncludeLabels; set => _IncludeLabels = value; }

        /// <summary>
        /// Must be set before Process is called, because the header row records this credential.
        /// </summary>
        public Credential User { get => _User; set => _User = value; }

        /// <summary>
        /// Filter constructor for a new listing; only reachable through Get, so the mode is always
        /// NEW for these inputs.
        /// </summary>
        private RecallNotifications(RecallTypes RecallType, RecallListings RecallListing, 
            DateTime StartDate, DateTime EndDate, Boolean ExcludeCollections)
        {
            this._RecallType = RecallType;
            this._RecallListing = RecallListing;
            this._StartDate = StartDate;
            this._EndDate = EndDate;
            this._ExcludeCollections = ExcludeCollections;
            this._Mode = Mode.NEW;

        }
        /// <summary>
        /// History constructor; the other filters stay at their defaults until
        /// FillHeaderInformationForHistorical reads them from the first result set.
        /// </summary>
        private RecallNotifications(Int32 HistoryHeaderID)
        {
            this._RecallHistoryID = HistoryHeaderID;
            this._Mode = Mode.HISTORICAL;
        }

        public static RecallNotifications Get(RecallTypes RecallType, RecallListings RecallListing,
            DateTime StartDate, DateTime EndDate, Boolean ExcludeCollections)
        {
            // DataPortal.Execute runs DataPortal_Execute on the instance and returns it with
            // Notifications filled.
            return DataPortal.Execute(new RecallNotifications(RecallType, RecallListing, StartDate, EndDate, ExcludeCollections));
        }

        public static RecallNotifications GetPastRecalls(Int32 HistoryHeaderID)
        {
            return DataPortal.Execute(new RecallNotifications(HistoryHeaderID));
        }

        /// <summary>
        /// Returns how many notifications were acted on. With a specific action, every selected row
        /// goes to that action. With RECALL_ACTION_NO_DEFAULT, rows are batched by their own
        /// DefaultAction, falling back to the configured default when they have none, and the
        /// batches run in the order postcard, letter, e-notify, house calls.
        /// </summary>
        public Int32 Process(RecallActions RecallAction)
        {
            // The check runs before any selection test, so a null user throws even when nothing is
            // selected.
            if(_User == null)
            {
                throw new ArgumentNullException("User");
            }

            // This is a deferred query, so each of the Where calls below re-reads the current
            // Selected flags of the list.
            var SelectedNotifications = Notifications.Where(notification => notification.Selected);

            if (SelectedNotifications.Any())
            {
                // Example: five selected rows, two postcard, one letter, and two with no default
                // while the configured default is e-notify, one of them lacking an email. The
                // result is 2 + 1 + 1 = 4, because the e-notify count is taken after DoProcess
                // drops rows without an email. Rows whose action and fallback match none of the
                // four batches are not processed or counted.
                if(RecallAction == RecallActions.RECALL_ACTION_NO_DEFAULT)
                {
                    int count = 0;

                    _ProcessQueue = SelectedNotifications.Where(n => n.DefaultAction == (int)RecallActions.RECALL_ACTION_POSTCARD
                        || (n.DefaultAction == (int)RecallActions.RECALL_ACTION_NO_DEFAULT && TConfigRecall.Current.ConfigDefaultRecallOption == (int)RecallActions.RECALL_ACTION_POSTCARD)).ToList();

                    if (_ProcessQueue.Any())
                    {
                        _RecallAction = RecallActions.RECALL_ACTION_POSTCARD;
                        DoProcess();
                    }

                    // The count is read from _ProcessQueue after DoProcess, so any filtering done
                    // inside DoProcess is reflected here.
                    count += _ProcessQueue.Count;
                    _ProcessQueue = SelectedNotifications.Where(n => n.DefaultAction == (int)RecallActions.RECALL_ACTION_LETTER
                        || (n.DefaultAction == (int)RecallActions.RECALL_ACTION_NO_DEFAULT && TConfigRecall.Current.ConfigDefaultRecallOption == (int)RecallActions.RECALL_ACTION_LETTER)).ToList();

                    if (_ProcessQueue.Any())
                    {
                        _RecallAction = RecallActions.RECALL_ACTION_LETTER;
                        DoProcess();
                    }

                    count += _ProcessQueue.Count;
                    _ProcessQueue = SelectedNotifications.Where(n => n.DefaultAction == (int)RecallActions.RECALL_ACTION_ENOTIFY
                        || (n.DefaultAction == (int)RecallActions.RECALL_ACTION_NO_DEFAULT && TConfigRecall.Current.ConfigDefaultRecallOption == (int)RecallActions.RECALL_ACTION_ENOTIFY)).ToList();

                    if (_ProcessQueue.Any())
                    {
                        _RecallAction = RecallActions.RECALL_ACTION_ENOTIFY;
                        DoProcess();
                    }

                    count += _ProcessQueue.Count;
                    _ProcessQueue = SelectedNotifications.Where(n => n.DefaultAction == (int)RecallActions.RECALL_ACTION_HOUSECALLS
                        || (n.DefaultAction == (int)RecallActions.RECALL_ACTION_NO_DEFAULT && TConfigRecall.Current.ConfigDefaultRecallOption == (int)RecallActions.RECALL_ACTION_HOUSECALLS)).ToList();

                    if (_ProcessQueue.Any())
                    {
                        _RecallAction = RecallActions.RECALL_ACTION_HOUSECALLS;
                        DoProcess();
                    }
                    count += _ProcessQueue.Count;

                    return count;
                }
                else
                {
                    // Every selected row goes to the one chosen action, whatever its
                    // DefaultAction.
                    _ProcessQueue = SelectedNotifications.ToList();
                    this._RecallAction = RecallAction;
                    DoProcess();
                    // Read after DoProcess, so for e-notify this counts only the rows that had an
                    // email address.
                    return _ProcessQueue.Count();
                }
            }
            return 0;
        }

        /// <summary>
        /// Dispatches the current _RecallAction to its handler through SimpleTransAction.Do. An
        /// action with no case here, such as RECALL_ACTION_NO_DEFAULT, does nothing.
        /// </summary>
        private void DoProcess()
        {
            switch (_RecallAction)
            {
                case RecallActions.RECALL_ACTION_LABEL:
                    {
                        SimpleTransAction.Do(this.ProcessLabels);
                        break;
                    }
                case RecallActions.RECALL_ACTION_LETTER:
                    {
                        SimpleTransAction.Do(this.ProcessLetters);
                        break;
                    }
                case RecallActions.RECALL_ACTION_ENOTIFY:
                    {
                        // Rows with a blank or whitespace email are removed from the queue before
                        // any header or detail is written, so they get no history detail and no
                        // email log.
                        _ProcessQueue = _ProcessQueue.Where(p => !string.IsNullOrWhiteSpace(p.PatsEmail)).ToList();
                        SimpleTransAction.Do(this.ProcessEmails);
                        break;
                    }
                case RecallActions.RECALL_ACTION_HOUSECALLS:
                    {
                        SimpleTransAction.Do(this.ProcessHouseCalls);
                        break;
                    }
                case RecallActions.RECALL_ACTION_POSTCARD:
                    {
                        SimpleTransAction.Do(this.ProcessPostcards);
                        break;
                    }
                case RecallActions.RECALL_ACTION_QUEUE:
                    {
                        SimpleTransAction.Do(this.ProcessLettersQueue);
                        break;
                    }
            }
        }

        #region Actions

        /// <summary>
        /// Writes only a history header. The returned id is not stored, so _RecallHistoryID keeps
        /// its previous value.
        /// </summary>
        private void ProcessLabels()
        {
            WriteRecallHeader();
            
        }

        /// <summary>
        /// Order matters: the header must be saved first so _RecallHistoryID is set before the
        /// detail rows and the email XML, which both embed it, are written. The header is then
        /// stamped with a completion time and the cached header list is refreshed.
        /// </summary>
        private void ProcessEmails()
        {
            this._RecallHistoryID = WriteRecallHeader();
            WriteToRecallHistoryDetails(_ProcessQueue);
            OutputEmails(_ProcessQueue);

            var recallHist = TRecallHistoryHeader.GetById(this._RecallHistoryID.Value);
            recallHist.CompletionDate = DateTimer.Now;
            recallHist.Save();
            TRecallHistoryHeaderList.RefreshCache();
        }

        /// <summary>
        /// Postcards go out one per billing party. DoFamilyAction writes one log per group and
        /// stamps the header. This method then reloads the header, stamps and saves it again, and
        /// refreshes the header cache.
        /// </summary>
        private void ProcessPostcards()
        {
            this._RecallHistoryID = WriteRecallHeader();
            WriteToRecallHistoryDetails(_ProcessQueue);

            DoFamilyAction(OutputPostcards);

            var recallHist = TRecallHistoryHeader.GetById(this._RecallHistoryID.Value);
            recallHist.CompletionDate = DateTimer.Now;
            recallHist.Save();
            TRecallHistoryHeaderList.RefreshCache();
        }

        /// <summary>
        /// Adds one letter-queue row per notification after writing the header and details. It
        /// throws from GetLetterTypeFromListing when the listing has no letter type, and that
        /// happens after the header and details have been saved.
        /// </summary>
        private void ProcessLettersQueue()
        {
            this._RecallHistoryID = WriteRecallHeader();
            WriteToRecallHistoryDetails(_ProcessQueue);

            OutputLettersQueue(_ProcessQueue);
            var recallHist = TRecallHistoryHeader.GetById(this._RecallHistoryID.Value);
            recallHist.CompletionDate = DateTimer.Now;
            recallHist.Save();
            TRecallHistoryHeaderList.RefreshCache();
        }
        #endregion

        #region Support

        /// <summary>
        /// Refreshes the summary text first so the saved header matches the current _RecallAction,
        /// then saves a header dated DateTime.Today and returns its new id.
        /// </summary>
        private Int32 WriteRecallHeader()
        {
            SetActionSummary();
            return TRecallHistoryHeader.NewRecallHistoryHeader(DateTime.Today, _User, _ActionSummary, _RecallListing,
                _RecallAction, _SendToCorp, _IncludeLabels, _StartDate, _EndDate, _RecallType).Save().Id;
        }

        /// <summary>
        /// Builds the summary from the send mode and action. Example: SendToCorp false with
        /// RECALL_ACTION_LETTER gives "Print Letters". An action with no case here, such as
        /// RECALL_ACTION_QUEUE, keeps only the prefix.
        /// </summary>
        private void SetActionSummary()
        {
            _ActionSummary = _SendToCorp ? "Easy Mail" : "Print";

            switch (_RecallAction)
            {
                case RecallActions.RECALL_ACTION_LABEL:
                    _ActionSummary += " Labels";
                    break;
                case RecallActions.RECALL_ACTION_LETTER:
                    _ActionSummary += " Letters";
                    break;
                case RecallActions.RECALL_ACTION_ENOTIFY:
                    _ActionSummary += " E-Notify";
                    break;
                case RecallActions.RECALL_ACTION_HOUSECALLS:
                    _ActionSummary += " House Calls";
                    break;
                case RecallActions.RECALL_ACTION_POSTCARD:
                    _ActionSummary += " Postcards";
                    break;
            }
        }

        /// <summary>
        /// Saves one detail row per notification under the current header. It needs
        /// _RecallHistoryID to have a value; on a null id, Nullable.Value throws
        /// InvalidOperationException. Balance is always stored as zero, and an empty input saves
        /// nothing.
        /// </summary>
        private void WriteToRecallHistoryDetails(IEnumerable<RecallNotification> Notifications)
        {
            foreach (var notification in Notifications)
            {
                var historyDetail = TRecallHistoryDetail.NewTRecallHistoryDetail();
                historyDetail.RecallID = this._RecallHistoryID.Value;
                historyDetail.RecallRecord = notification.RecallRecord;
                historyDetail.RecallDate = notification.RecallDate;
                historyDetail.LastAppt = notification.LastKeptAppt;
                historyDetail.NextAppt = notification.NextAppt;
                historyDetail.Balance = 0.00m;
                historyDetail.Save();
            }
        }

        /// <summary>
        /// Groups the queue by BillPartyNumber so each billing party gets one call. GroupBy keeps
        /// groups in order of first appearance, and no group is empty. After all groups are
        /// handled, the header's completion date is stamped and saved.
        /// </summary>
        private void DoFamilyAction(Action<IGrouping<int, RecallNotification>> Action)
        {
            foreach (var family in _ProcessQueue.GroupBy(p => p.BillPartyNumber))
            {
                Action(family);
            }

            var recallHist = TRecallHistoryHeader.GetById(this._RecallHistoryID.Value);
            recallHist.CompletionDate = DateTimer.Now;
            recallHist.Save();
        }

        #endregion

        #region Output
        /// <summary>
        /// One postcard log entry per billing party, keyed by the group key, which is the
        /// BillPartyNumber.
        /// </summary>
        private void OutputPostcards(IGrouping<int, RecallNotification> Family)
        {
            var postcardXml = GetPostCardXML(Family);
            var listing = GetListingString();

            WriteLetterLog(Family.Key, LetterManager.LetterType.LETTER_POSTCARD_RECALL_NOTIFICATION,listing, postcardXml);
        }

        /// <summary>
        /// Builds a Header root carrying the history id as an attribute, with a Table1 child and
        /// then an Ecode sibling. Table1 holds recall, bill-party and office fields taken from the
        /// first row of the group, followed by numbered entries for each family member.
        /// </summary>
        private XmlDocument GetPostCardXML(IGrouping<int, RecallNotification> Family)
        {
            XmlDocument xmlDoc = new XmlDocument();
            var NotificationList = Family.ToList();

            using (XmlWriter writer = xmlDoc.CreateNavigator().AppendChild())
            {
                // Safe to call First here because GroupBy never yields an empty group.
                var notification = NotificationList.First();

                writer.WriteStartDocument();

                writer.WriteStartElement("Header");

                writer.WriteAttributeString("RecallHistoryID", _RecallHistoryID.ToString());

                writer.WriteStartElement("Table1");

                writer.WriteElementString("RecallID", this._RecallHistoryID.ToString());
                writer.WriteElementString("RecallAction", RecallStrings.RecallActionsStrings[this._RecallAction]);
                writer.WriteElementString("OrthoOfficeFlag", _OrthoOfficeFlag.ToString());
                writer.WriteElementString("RecallRecord", notification.RecallRecord.ToString());
                // The "O" round-trip format keeps dates unambiguous for whatever reads the XML
                // back.
                writer.WriteElementString("RecallDate", notification.RecallDate.ToString("O"));
                writer.WriteElementString("RecallPatsNumber", notification.BillPartyNumber.ToString());
                writer.WriteElementString("RecallType", notification.RecallType.ToString());
                writer.WriteElementString("ContentType", ((int)_RecallListing).ToString());
                writer.WriteElementString("MediaType", "5");
                writer.WriteElementString("PostedDate", notification.PostedDate.ToString("O"));
                writer.WriteElementString("PatsLastName", notification.BillPartyLastName);
                writer.WriteElementString("PatsFirstName", notification.BillPartyFirstName);
                writer.WriteElementString("PatsMiddleInit", notification.BillPartyMiddleInit);
                writer.WriteElementString("PatsTitle", notification.BillPartyTitle);
                writer.WriteElementString("PatsAddress1", notification.BillPartyAddress1);
                writer.WriteElementString("PatsAddress2", notification.BillPartyAddress2);
                writer.WriteElementString("PatsCity", notification.BillPartyCity);
                writer.WriteElementString("PatsState", notification.BillPartyState);
                writer.WriteElementString("PatsZip", notification.BillPartyZip);
                writer.WriteElementString("PatsBillPartyNumber", notification.BillPartyNumber.ToString());
                // Left as an empty element when no office logo is configured, so the element is
                // always present.
                writer.WriteElementString("OfficeLogoID", TConfig.Current.OfficeLogo.HasValue ? TConfig.Current.OfficeLogo.ToString() : string.Empty);
                writer.WriteElementString("OfficeNumber", TConfig.Current.ConfigOfficeNumber);
                writer.WriteElementString("OfficeName", TConfig.Current.ConfigOfficeName);
                writer.WriteElementString("OfficeAddress1", TConfig.Current.ConfigOfficeAddress1);
                writer.WriteElementString("OfficeAddress2", TConfig.Current.ConfigOfficeAddress2);
                writer.WriteElementString("OfficeCity", TConfig.Current.ConfigOfficeCity);
                writer.WriteElementString("OfficeState", TConfig.Current.ConfigOfficeState);
                writer.WriteElementString("OfficeZIP", TConfig.Current.ConfigOfficeZIP);
                writer.WriteElementString("OfficePhone", TConfig.Current.ConfigOfficePhone);
                writer.WriteElementString("NextAppt", notification.Appt.HasValue ? notification.Appt.Value.ToString("O") : string.Empty);

                // Numbering starts at 1. Example: a family of three gets FMPatsNumber1 through
                // FMPatsNumber3, with the same suffix on each member's other elements.
                Int32 counter = 1;
                
                foreach (var family in NotificationList)
                {
                    writer.WriteElementString(string.Format("FMPatsNumber{0}", counter), family.PatsNumber.ToString());
                    writer.WriteElementString(string.Format("FMName{0}", counter), family.PatientName);
                    writer.WriteElementString(string.Format("FMApptTime{0}", counter), family.Appt.HasValue ? family.Appt.Value.ToString("O") : string.Empty);
                    writer.WriteElementString(string.Format("FMScheduled{0}", counter), "true");
                    writer.WriteElementString(string.Format("FMRecallRecord{0}", counter), family.RecallRecord.ToString());
                    writer.WriteElementString(string.Format("FMRecallDate{0}", counter), family.RecallDate.ToString("O"));
            
                    counter++;
                }
                
                // Closes Table1, so Ecode is written as a child of Header rather than of Table1.
                writer.WriteEndElement();
                writer.WriteElementString("Ecode", TConfig.Current.ConfigECODE);
                writer.WriteEndElement();

                writer.WriteEndDocument();
            }

            return xmlDoc;
        }

        /// <summary>
        /// Writes one email log per notification, keyed by PatsNumber rather than by billing party.
        /// These logs are what SendEmails later reads and mails.
        /// </summary>
        private void OutputEmails(IEnumerable<RecallNotification> LocalNotifications)
        {
            foreach (var notification in LocalNotifications)
            {
                var emailXml = GetEmailXML(notification);
                var listing = GetListingString();

                WriteLetterLog(notification.PatsNumber, LetterManager.LetterType.LETTER_EMAIL_RECALL_NOTIFICATION, listing, emailXml);
            }
        }

        private void OutputHouseCalls(IEnumerable<RecallNotification> LocalNotifications)
        {
            // Picks the output folder from the HouseCall app setting when present, otherwise the
            // application path. The file name depends on the listing.
            string fileLoc = String.Empty;
            string fileName = String.Empty;
            StringBuilder bodyBuilder;

            if (ConfigurationManager.AppSettings.AllKeys.Contains("HouseCall"))
            {
                fileLoc = ConfigurationManager.AppSettings["HouseCall"];
            }
            else
            {
                fileLoc = ApplicationInformation.ApplicationPath;
            }

            switch (_RecallListing)
            {
                case RecallListings.RECALL_RPT_FUTURE_W_APPT:
                    fileName = "\\hcrecallfrwa.txt";
                    break;
                case RecallListings.RECALL_RPT_FUTURE_WO_APPT:
                    fileName = "\\hcrecallfrna.txt";
                    break;
                case RecallListings.RECALL_RPT_MISSED_W_APPT:
                    fileName = "\\hcrecallmrwa.txt"; ;
                    break;
                case RecallListings.RECALL_RPT_MISSED_WO_APPT:
                    fileName = "\\hcrecallmrna.txt";
                    break;
            }

            // Each file name begins with a backslash, so plain concatenation forms the path. A
            // listing with no case leaves fileName empty and the path is just the folder.
            string filePath = fileLoc + fileName;

            bodyBuilder = new StringBuilder();

            // StreamWriter(path) creates or overwrites the file.
            using (var streamWriter = new StreamWriter(filePath))
            {
                streamWriter.Write(bodyBuilder.ToString());
            }
        }

        /// <summary>
        /// Builds the email as a Header element with Email, Subject and Body children; SendEmails
        /// reads these three back by XPath. The sign-off block is built first, the builder is
        /// cleared and reused for the greeting, and the sign-off is appended last.
        /// </summary>
        private XmlDocument GetEmailXML(RecallNotification Notification)
        {
            String subject = "";
            String body = "";

            StringBuilder bodyStringBuilder = new StringBuilder();
            bodyStringBuilder.AppendLine("Thank you,");
            bodyStringBuilder.AppendFormat("{0} and the staff at", TConfig.Current.DentistName).AppendLine();
            bodyStringBuilder.AppendLine();
            bodyStringBuilder.AppendFormat("{0}", TConfig.Current.ConfigOfficeName).AppendLine();
            bodyStringBuilder.AppendFormat("{0}", TConfig.Current.ConfigOfficeAddress1).AppendLine();
            if(!string.IsNullOrWhiteSpace(TConfig.Current.ConfigOfficeAddress2))
            {
                bodyStringBuilder.AppendFormat("{0}", TConfig.Current.ConfigOfficeAddress2).AppendLine();
            }
            bodyStringBuilder.AppendFormat("{0}, {1} {2}", TConfig.Current.ConfigOfficeCity, TConfig.Current.ConfigOfficeState, TConfig.Current.ConfigOfficeZIP).AppendLine();
            // Assumes a phone string of at least ten characters, because Substring throws
            // ArgumentOutOfRangeException otherwise. Example: "5551234567" becomes
            // "(555)123-4567".
            bodyStringBuilder.AppendFormat("({0}){1}-{2}", TConfig.Current.ConfigOfficePhone.Substring(0, 3), TConfig.Current.ConfigOfficePhone.Substring(3, 3), TConfig.Current.ConfigOfficePhone.Substring(6, 4)).AppendLine();
            bodyStringBuilder.AppendLine();
            bodyStringBuilder.AppendLine("Healthy Tips for Better Dental Care:");
            bodyStringBuilder.AppendLine();
            bodyStringBuilder.AppendLine("- Good Oral Hygiene");
            bodyStringBuilder.AppendLine("- Fluoride Use");
            bodyStringBuilder.AppendLine("- Healthy Snacking");
            bodyStringBuilder.AppendLine("- Regular visits to your Dentists");
            bodyStringBuilder.AppendLine();
            bodyStringBuilder.AppendLine();
            bodyStringBuilder.AppendLine("## This is an automated reminder, please don't reply to this email ##");

            String disclaimer = bodyStringBuilder.ToString();
            bodyStringBuilder.Clear();

            // A listing with no case leaves the subject empty and the body as the sign-off only. A
            // missing appointment date produces empty date and time text in the sentence.
            switch (this._RecallListing)
            {
                case RecallListings.RECALL_RPT_FUTURE_W_APPT:
                    subject = "Dental Appointment Reminder";
                    bodyStringBuilder.AppendFormat("Dear {0},", string.Format("{0} {1}", Notification.PatsFirstName, Notification.PatsLastName)).AppendLine();
                    bodyStringBuilder.AppendLine();
                    bodyStringBuilder.AppendFormat("This is a reminder that you have an upcoming dental appointment for {0} at {1}." , Notification.NextAppt.HasValue ? Notification.NextAppt.Value.ToShortDateString() : "" , Notification.NextAppt.HasValue ? Notification.NextAppt.Value.ToShortTimeString() : "").AppendLine();
                    bodyStringBuilder.AppendLine("If you have any questions or concerns, please call us as soon as possible.");
                    bodyStringBuilder.AppendLine();
                    bodyStringBuilder.AppendLine("We look forward to seeing you.");
                    bodyStringBuilder.AppendLine();
                    break;
                case RecallListings.RECALL_RPT_FUTURE_WO_APPT:
                    subject = "Schedule Your Next Dental Appointment";
                    bodyStringBuilder.AppendFormat("Dear {0},", string.Format("{0} {1}", Notification.PatsFirstName, Notification.PatsLastName)).AppendLine();
                    bodyStringBuilder.AppendLine("This is a reminder that it is time to schedule your dental appointment.");
                    bodyStringBuilder.AppendLine("Please call us as soon as possible to schedule your appointment.");
                    bodyStringBuilder.AppendLine();
                    bodyStringBuilder.AppendLine("We look forward to hearing from you.");
                    bodyStringBuilder.AppendLine();
                    break;
                case RecallListings.RECALL_RPT_MISSED_W_APPT:
                    subject = "Missed Dental Appointment";
                    bodyStringBuilder.AppendFormat("Dear {0},", string.Format("{0} {1}", Notification.PatsFirstName, Notification.PatsLastName)).AppendLine();
                    bodyStringBuilder.AppendFormat("Our records indicate that you missed a scheduled appointment with us on {0} at {1}.", Notification.Appt.HasValue ? Notification.Appt.Value.ToShortDateString() : "", Notification.Appt.HasValue ? Notification.Appt.Value.ToShortTimeString() : "").AppendLine();
                    bodyStringBuilder.AppendLine("We are sorry that you were unable to keep the appointment.");
                    bodyStringBuilder.AppendLine("Your cooperation in keeping regular dental appointments will help ensure good oral hygiene.");
                    bodyStringBuilder.AppendLine("Please call us as soon as possible to schedule another convenient appointment time.");
                    bodyStringBuilder.AppendLine();
                    bodyStringBuilder.AppendLine("We look forward to hearing from you.");
                    bodyStringBuilder.AppendLine();
                    break;
                case RecallListings.RECALL_RPT_MISSED_WO_APPT:
                    subject = "Overdue to Schedule Your Next Dental Appointment";
                    bodyStringBuilder.AppendFormat("Dear {0},", string.Format("{0} {1}", Notification.PatsFirstName, Notification.PatsLastName)).AppendLine();
                    bodyStringBuilder.AppendLine("Our records indicate that it’s been a while since your last dental visit.");
                    bodyStringBuilder.AppendLine("Please call us as soon as possible to schedule your appointment.");
                    bodyStringBuilder.AppendLine();
                    bodyStringBuilder.AppendLine("We look forward to hearing from you.");
                    bodyStringBuilder.AppendLine();
                    break;
            }

            // The sign-off already ends with a line break, and AppendLine adds another after it.
            bodyStringBuilder.AppendLine(disclaimer);

            body = bodyStringBuilder.ToString();

            // XmlWriter escapes the body text, and InnerText in SendEmails returns it unescaped.
            var emailXML = new XmlDocument();
            using (System.Xml.XmlWriter writer = emailXML.CreateNavigator().AppendChild())
            {
                writer.WriteStartDocument();

                writer.WriteStartElement("Header");
                writer.WriteAttributeString("RecallHistoryID", _RecallHistoryID.ToString());
                writer.WriteElementString("Email", Notification.PatsEmail);
                writer.WriteElementString("Subject", subject);
                writer.WriteElementString("Body", body);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            return emailXML;
        }

        /// <summary>
        /// The letter type and date are resolved once before the loop, so an unsupported listing
        /// throws before any queue row is saved, and all rows share one date.
        /// </summary>
        private void OutputLettersQueue(List<RecallNotification> Notifications)
        {
            // Example: RECALL_RPT_MISSED_W_APPT has no mapping in GetLetterTypeFromListing, so
            // this call throws.
            LetterType LetterType = GetLetterTypeFromListing();
            DateTime Today = DateTimer.Today;

            foreach (var notification in Notifications)
            {
                var NewLetterQueueRecord = TLettersQueue.NewTLettersQueue();
                NewLetterQueueRecord.PatsNumber = notification.PatsNumber;
                NewLetterQueueRecord.LetterID = (int)LetterType;
                NewLetterQueueRecord.SendTo = "Patient";
                NewLetterQueueRecord.Date = Today;
                NewLetterQueueRecord.Save();
            }
        }

        /// <summary>
        /// Every log written here goes through the recall-notification factory, and the comment
        /// text is the listing description.
        /// </summary>
        private void WriteLetterLog(int EntityID, LetterManager.LetterType LetterType, String Comment, XmlDocument Xml)
        {
            TLetterLog.Factory.NewRecallNotificationLog(EntityID, LetterType, Comment, Xml).Save();
        }

        /// <summary>
        /// Maps three of the four listings to a letter type; any other listing throws
        /// InvalidOperationException.
        /// </summary>
        private LetterType GetLetterTypeFromListing()
        {

            switch (this._RecallListing )
            {
                case RecallListings.RECALL_RPT_FUTURE_W_APPT:
                    return LetterType.LETTER_RECALL_WITH_APPT;
                case RecallListings.RECALL_RPT_FUTURE_WO_APPT:
                    return LetterType.LETTER_RECALL_WITHOUT_APPT;
                case RecallListings.RECALL_RPT_MISSED_WO_APPT:
                    return LetterType.LETTER_RECALL_MISSED_WITHOUT_APPT;
                default:
                    throw new InvalidOperationException("Unsupported RecallListing Type.");
            }
        }

        /// <summary>
        /// Returns an empty string for a listing with no case.
        /// </summary>
        private String GetListingString()
        {
            String ListingString = String.Empty;

            switch (this._RecallListing)
            {

                case RecallListings.RECALL_RPT_FUTURE_W_APPT:
                    ListingString = "Recall with future appt.";
                    break;
                case RecallListings.RECALL_RPT_FUTURE_WO_APPT:
                    ListingString ="Recall without future appt.";
                    break;
                case RecallListings.RECALL_RPT_MISSED_W_APPT:
                    ListingString = "Recall date missed with appt.";
                    break;
                case RecallListings.RECALL_RPT_MISSED_WO_APPT:
                    ListingString ="Recall date missed without appt.";
                    break;
            }

            return ListingString;
        }
        #endregion

        #region Data Access

        /// <summary>
        /// Called by DataPortal.Execute. NEW runs the listing procedure with the five filter
        /// values. HISTORICAL runs the history procedure, which returns two result sets that must
        /// be read in order: the header, then the notification rows.
        /// </summary>
        protected override void DataPortal_Execute()
        {
            switch (this._Mode)
            {
                case Mode.NEW:
                    using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
                    {
                        connection.Open();

                        using (SqlCommand command = new SqlCommand("usp_RecallNotifications_v1", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            command.Parameters.AddWithValue("@RecallType", (int)_RecallType);
                            command.Parameters.AddWithValue("@RecallListing", (int)_RecallListing);
                            command.Parameters.AddWithValue("@StartDate", _StartDate);
                            command.Parameters.AddWithValue("@EndDate", _EndDate);
                            command.Parameters.AddWithValue("@ExcludeCollections", _ExcludeCollections);

                            using (var reader = new SafeDataReader(command.ExecuteReader()))
                            {
                                FillRecallNotifications(reader);
                            }
                        }
                    }
                    break;
                case Mode.HISTORICAL:
                    using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
                    {
                        connection.Open();

                        using (SqlCommand command = new SqlCommand("usp_RecallNotifications_GetHistorical", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;

                            // The nullable id is boxed; in this mode the history constructor
                            // always set it.
                            command.Parameters.AddWithValue("@HeaderID", _RecallHistoryID);

                            using (var reader = new SafeDataReader(command.ExecuteReader()))
                            {
                                FillHeaderInformationForHistorical(reader);
                                // Moves past the header result set. Without this step, the
                                // notification fill would read header columns.
                                reader.NextResult();
                                FillRecallNotifications(reader);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Restores the filters and action of the saved batch from the first header row, so a
        /// historical view reports the same listing, action and summary. When no header row is
        /// returned, these fields keep their defaults, but the notification rows are still read.
        /// </summary>
        private void FillHeaderInformationForHistorical(SafeDataReader reader)
        {
            if(reader.Read())
            {
                _RecallType = (RecallTypes)reader.GetInt32("RecallType");
                _RecallListing = (RecallListings)reader.GetInt32("ListingType");
                _StartDate = reader.GetDateTime("FromDate");
                _EndDate = reader.GetDateTime("ToDate");
                // The header result set carries no collections flag, so it is always false in
                // historical mode.
                _ExcludeCollections = false;

                this._SendToCorp = reader.GetBoolean("SendToCorp");
                this._RecallAction = (RecallActions)reader.GetInt32("Action");
                this.NotificationDate = reader.GetDateTime("ActionDate");

                // Recomputes the summary from the restored SendToCorp and action, because the
                // summary text itself is not read from the header row.
                SetActionSummary();
            }
        }

        /// <summary>
        /// The if with do/while reads every row, just as a plain while loop would. Each row becomes
        /// a RecallNotification appended to the existing list, and an empty result set adds
        /// nothing.
        /// </summary>
        private void FillRecallNotifications(SafeDataReader reader)
        {
            if(reader.Read())
            {
                do
                {
                    Notifications.Add(new RecallNotification(reader));
                }
                while (reader.Read());
            }
        }
        #endregion

        public static void SendEmails()
        {
            // Picks only logs of this one letter id that are unclaimed (ProcessGuid is null),
            // unread and dated within the last seven days.
            var Logs = TLetterLogList.Get(new TLetterLogCriteria() { WhereClause = "WHERE [LetLogLetterID] = 101 AND [ProcessGuid] IS NULL AND LetLogRead = 0 AND LetLogDate >= DATEADD(DAY, -7, GetDate())" });

            // Outside production, nothing is claimed or marked read, so the same logs are found
            // again on the next call.
            if (ApplicationInformation.IsAllProduction())
            {
                // All selected logs are stamped with one shared GUID and saved before any mail
                // goes out. This removes them from the ProcessGuid IS NULL query, so a later call
                // does not pick them up again.
                var guid = Guid.NewGuid();
                foreach (var log in Logs)
                {
                    log.ProcessGUID = guid;
                    log.Save();
                }

                foreach (var log in Logs)
                {
                    var ToEmail = log.Xml.SelectSingleNode("Header/Email").InnerText;
                    var Subject = log.Xml.SelectSingleNode("Header/Subject").InnerText;
                    var Body = log.Xml.SelectSingleNode("Header/Body").InnerText;

                    // A successful send marks the log read. A failed send is swallowed, so the log
                    // stays unread but keeps its GUID and is not selected again by this query.
                    try
                    {
                        Emailer.SendMail("patientservices@dentaloffice.example", ToEmail, Subject, Body);
                        log.LetLogRead = true;
                        log.Save();
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                // Do not send production emails
                Emailer.SendMail("development@vendor.example", "alerts@vendor.example",
                    "Non-Production Notification Email", $"Machine Name: {Environment.MachineName}\n\n{Logs.Count} notification email{(Logs.Count != 1 ? "s" : "")} would have been sent.\n\nThis email was sent because the product is not running in production mode.");
            }
        }
    }
}
