-- Procedures of the patient screens, confirmations, the waiting list, recall, letters,
-- pictures, the file cabinet and the integrity checks, with the few tables only they use.
CREATE TABLE PatientImage (
  PatientId INT NOT NULL,
  ImageFilename VARCHAR(1000),
  dtmodfd DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (PatientId)
);

-- Pages of the file cabinet waiting to be converted.
CREATE TABLE DocumentConversion (
  Id INT NOT NULL AUTO_INCREMENT,
  DocumentPageId INT NOT NULL,
  dtmodfd DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (Id)
);

-- The audit log that usp_LogEvents_Insert writes.
CREATE TABLE tLogEvents (
  LogID INT NOT NULL AUTO_INCREMENT,
  LogDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  UserID VARCHAR(255),
  Event LONGTEXT,
  PatsID INT,
  BillPartyID INT,
  TransNumber INT,
  OfficeID INT,
  PRIMARY KEY (LogID)
);

DELIMITER //

-- Appointments between the days, one line per appointment, with its confirmation status by name
-- (TAppt.ConfirmStatusEnum, as the confirmation list colours its rows).
CREATE PROCEDURE usp_ConfirmAppointmentsList_ByDate(IN StartDate DATETIME, IN EndDate DATETIME)
BEGIN
    SELECT a.PatsNumber, CONCAT(IFNULL(p.PatsLastName, ''), ', ', IFNULL(p.PatsFirstName, ''), '  ', DATE_FORMAT(a.dtappt, '%l:%i %p')) AS ButtonCaption,
           a.dtappt AS ApptTime, a.chairid AS Chair, CONCAT(IFNULL(p.PatsFirstName, ''), ' ', IFNULL(p.PatsLastName, '')) AS PatientName,
           p.PatsHomePhone AS PatientHomePhone, dpms_int(IF(IFNULL(p.PatsAdult, 0) <> 0, 1, 0)) AS PatientType,
           ELT(IFNULL(a.ConfirmStatus, 0) + 1, 'Not Confirmed', 'Confirmed', 'Left Message', 'Email Sent', 'Do Not Confirm',
               'Online Confirmation', 'Text Messaging', 'Arrived', 'Completed', 'CallBack') AS Confirmation, a.apptid AS ApptID, a.apptnotes AS ApptNotes,
           CONCAT(IFNULL(bp.BillPartyFirstName, ''), ' ', IFNULL(bp.BillPartyLastName, '')) AS BillingPartyName,
           a.taskcd, a.tasksubtype
    FROM tAppt a
    JOIN tPats p ON p.PatsNumber = a.PatsNumber
    LEFT JOIN tBillParty bp ON bp.BillPartyNumber = p.PatsBillPartyNumber
    WHERE a.dtappt >= DATE(StartDate) AND a.dtappt < DATE(EndDate) + INTERVAL 1 DAY
      AND a.statcd IN (0, 1)
    ORDER BY a.dtappt, a.chairid;
END //

-- The confirmation wizard's patient, bill party, planned treatment, appointment and new-patient
-- status, in that order.
CREATE PROCEDURE usp_ConfirmationWiz_ByPatientNumber(IN PatsNumber INT, IN ApptID INT)
BEGIN
    SELECT p.* FROM tPats p WHERE p.PatsNumber = PatsNumber;
    SELECT bp.* FROM tBillParty bp JOIN tPats p ON p.PatsBillPartyNumber = bp.BillPartyNumber WHERE p.PatsNumber = PatsNumber;
    SELECT tp.* FROM tDentalTreatmentPlan tp
    WHERE tp.TxPatsNumber = PatsNumber AND (tp.TxApptID = ApptID OR tp.TxCompletionDate IS NULL)
    ORDER BY tp.TxDate, tp.TxNumber;
    SELECT a.* FROM tAppt a WHERE a.apptid = ApptID;
    SELECT ns.* FROM tNewStatus ns WHERE ns.NewStatusPatsNumber = PatsNumber;
END //

-- The waiting list: pending needs-appointment entries placed on or after the day.
CREATE PROCEDURE usp_NeedsAppointmentList_ByDate(IN StartDate DATETIME)
BEGIN
    SELECT CONCAT(IFNULL(p.PatsLastName, ''), ', ', IFNULL(p.PatsFirstName, '')) AS Patient, n.NeedsApptPatsNumber AS Number,
           n.NeedsApptNumber, n.NeedsApptDate AS Placed, n.NeedsApptComments AS Comments, n.NeedsApptReason AS Reason,
           n.NeedsApptWhenToContact AS WhenToContact, p.PatsHomePhone AS Home, p.PatsWorkPhone AS Work, p.PatsCellPhone AS CellPhone,
           p.PatsConfirmation AS Confirm, dpms_smallint(IFNULL(dpms_age(p.PatsBirthDate, NOW()), 0)) AS PatsAge,
           IFNULL(d.OCADocsName, '') AS Provider, IFNULL(n.NeedsApptDoctor, 0) AS ProviderId,
           dpms_int(IFNULL(n.NeedsApptTaskCode, 0)) AS taskcd, dpms_int(IFNULL(n.NeedsApptTaskCode, 0)) AS OriginialTaskcd,
           dpms_int(0) AS TaskSubType, IFNULL(t.taskdescshort, '') AS taskdescshort, IFNULL(t.taskdesclong, '') AS ApptType,
           dpms_smallint(IFNULL(n.NeedsApptFFMinutes, t.minutes)) AS minutes,
           dpms_smallint(IFNULL(t.taskred, 0)) AS taskred, dpms_smallint(IFNULL(t.taskgreen, 0)) AS taskgreen, dpms_smallint(IFNULL(t.taskblue, 0)) AS taskblue,
           dpms_int((SELECT COUNT(*) FROM tClinicalAlerts al WHERE al.AlertsPatsNumber = p.PatsNumber AND IFNULL(al.AlertsDeleted, 0) = 0)) AS Alerts,
           (SELECT MAX(a.dtappt) FROM tAppt a WHERE a.PatsNumber = p.PatsNumber AND a.dtappt < NOW()) AS LastAppt,
           (SELECT MIN(a.dtappt) FROM tAppt a WHERE a.PatsNumber = p.PatsNumber AND a.dtappt >= NOW()) AS NextAppt
    FROM tNeedsAppt n
    JOIN tPats p ON p.PatsNumber = n.NeedsApptPatsNumber
    LEFT JOIN tTaskcodes t ON t.taskcd = n.NeedsApptTaskCode
    LEFT JOIN tOCADocs d ON d.OCADocPrimary = n.NeedsApptDoctor
    WHERE n.NeedsApptPending = 1 AND (StartDate IS NULL OR n.NeedsApptDate >= DATE(StartDate))
    ORDER BY n.NeedsApptDate, Patient;
END //

-- As usp_NeedsAppointmentList_ByDate, for the scheduler: only patients with no appointment ahead that still
-- stands (new or kept, statcd 0 or 1, as the confirmations take them; a cancelled one doesn't keep them off).
CREATE PROCEDURE usp_NeedsAppointmentList_Scheduler_ByDate(IN StartDate DATETIME)
BEGIN
    SELECT CONCAT(IFNULL(p.PatsLastName, ''), ', ', IFNULL(p.PatsFirstName, '')) AS Patient, n.NeedsApptPatsNumber AS Number,
           n.NeedsApptNumber, n.NeedsApptDate AS Placed, n.NeedsApptComments AS Comments, n.NeedsApptReason AS Reason,
           n.NeedsApptWhenToContact AS WhenToContact, p.PatsHomePhone AS Home, p.PatsWorkPhone AS Work, p.PatsCellPhone AS CellPhone,
           p.PatsConfirmation AS Confirm, dpms_smallint(IFNULL(dpms_age(p.PatsBirthDate, NOW()), 0)) AS PatsAge,
           IFNULL(d.OCADocsName, '') AS Provider, IFNULL(n.NeedsApptDoctor, 0) AS ProviderId,
           dpms_int(IFNULL(n.NeedsApptTaskCode, 0)) AS taskcd, dpms_int(IFNULL(n.NeedsApptTaskCode, 0)) AS OriginialTaskcd,
           dpms_int(0) AS TaskSubType, IFNULL(t.taskdescshort, '') AS taskdescshort, IFNULL(t.taskdesclong, '') AS ApptType,
           dpms_smallint(IFNULL(n.NeedsApptFFMinutes, t.minutes)) AS minutes,
           dpms_smallint(IFNULL(t.taskred, 0)) AS taskred, dpms_smallint(IFNULL(t.taskgreen, 0)) AS taskgreen, dpms_smallint(IFNULL(t.taskblue, 0)) AS taskblue,
           dpms_int((SELECT COUNT(*) FROM tClinicalAlerts al WHERE al.AlertsPatsNumber = p.PatsNumber AND IFNULL(al.AlertsDeleted, 0) = 0)) AS Alerts,
           (SELECT MAX(a.dtappt) FROM tAppt a WHERE a.PatsNumber = p.PatsNumber AND a.dtappt < NOW()) AS LastAppt,
           dpms_date(NULL) AS NextAppt
    FROM tNeedsAppt n
    JOIN tPats p ON p.PatsNumber = n.NeedsApptPatsNumber
    LEFT JOIN tTaskcodes t ON t.taskcd = n.NeedsApptTaskCode
    LEFT JOIN tOCADocs d ON d.OCADocPrimary = n.NeedsApptDoctor
    WHERE n.NeedsApptPending = 1 AND (StartDate IS NULL OR n.NeedsApptDate >= DATE(StartDate))
      AND NOT EXISTS (SELECT 1 FROM tAppt a WHERE a.PatsNumber = p.PatsNumber AND a.dtappt >= NOW() AND a.statcd IN (0, 1))
    ORDER BY n.NeedsApptDate, Patient;
END //

-- One patient's pending waiting-list entries.
CREATE PROCEDURE usp_NeedsAppointmentList_ByPatsNumber(IN PatsNumber INT)
BEGIN
    SELECT CONCAT(IFNULL(p.PatsLastName, ''), ', ', IFNULL(p.PatsFirstName, '')) AS Patient, n.NeedsApptPatsNumber AS Number,
           n.NeedsApptNumber, n.NeedsApptDate AS Placed, n.NeedsApptComments AS Comments, n.NeedsApptReason AS Reason,
           n.NeedsApptWhenToContact AS WhenToContact, p.PatsHomePhone AS Home, p.PatsWorkPhone AS Work, p.PatsCellPhone AS CellPhone,
           p.PatsConfirmation AS Confirm, dpms_smallint(IFNULL(dpms_age(p.PatsBirthDate, NOW()), 0)) AS PatsAge,
           IFNULL(d.OCADocsName, '') AS Provider, IFNULL(n.NeedsApptDoctor, 0) AS ProviderId,
           dpms_int(IFNULL(n.NeedsApptTaskCode, 0)) AS taskcd, dpms_int(IFNULL(n.NeedsApptTaskCode, 0)) AS OriginialTaskcd,
           dpms_int(0) AS TaskSubType, IFNULL(t.taskdescshort, '') AS taskdescshort, IFNULL(t.taskdesclong, '') AS ApptType,
           dpms_smallint(IFNULL(n.NeedsApptFFMinutes, t.minutes)) AS minutes,
           dpms_smallint(IFNULL(t.taskred, 0)) AS taskred, dpms_smallint(IFNULL(t.taskgreen, 0)) AS taskgreen, dpms_smallint(IFNULL(t.taskblue, 0)) AS taskblue,
           dpms_int((SELECT COUNT(*) FROM tClinicalAlerts al WHERE al.AlertsPatsNumber = p.PatsNumber AND IFNULL(al.AlertsDeleted, 0) = 0)) AS Alerts,
           (SELECT MAX(a.dtappt) FROM tAppt a WHERE a.PatsNumber = p.PatsNumber AND a.dtappt < NOW()) AS LastAppt,
           (SELECT MIN(a.dtappt) FROM tAppt a WHERE a.PatsNumber = p.PatsNumber AND a.dtappt >= NOW()) AS NextAppt
    FROM tNeedsAppt n
    JOIN tPats p ON p.PatsNumber = n.NeedsApptPatsNumber
    LEFT JOIN tTaskcodes t ON t.taskcd = n.NeedsApptTaskCode
    LEFT JOIN tOCADocs d ON d.OCADocPrimary = n.NeedsApptDoctor
    WHERE n.NeedsApptPatsNumber = PatsNumber AND n.NeedsApptPending = 1;
END //

-- Recall due between the days. RecallType 3 dental, 4 prophy, else both; RecallListing 1 due
-- with an appointment ahead, 2 due without, 3 missed with, 4 missed without (missed = due before
-- today), else all. LastKeptAppt leaves out broken (DNS, statcd 5) appointments; Appt is the
-- appointment ahead; DefaultAction is the patient's recall option (none: 6, no default).
CREATE PROCEDURE usp_RecallNotifications_v1(IN RecallType INT, IN RecallListing INT, IN StartDate DATETIME,
                                             IN EndDate DATETIME, IN ExcludeCollections TINYINT(1))
BEGIN
    SELECT r.RecallRecord, r.RecallDate, r.RecallType, r.dtmodfd AS PostedDate, r.RecallPatsNumber AS PatsNumber,
           p.PatsTitle, p.PatsFirstName, p.PatsMiddleInit, p.PatsLastName, p.PatsEMail AS PatsEmail,
           p.PatsBillPartyNumber AS BillPartyNumber, bp.BillPartyTitle, bp.BillPartyFirstName, bp.BillPartyMiddleInit,
           bp.BillPartyLastName, bp.BillPartyAddress1, bp.BillPartyAddress2, bp.BillPartyCity, bp.BillPartyState, bp.BillPartyZip,
           (SELECT MAX(a.dtappt) FROM tAppt a WHERE a.PatsNumber = p.PatsNumber AND a.dtappt < NOW() AND IFNULL(a.statcd, 0) <> 5) AS LastKeptAppt,
           (SELECT MIN(a.dtappt) FROM tAppt a WHERE a.PatsNumber = p.PatsNumber AND a.dtappt >= NOW()) AS NextAppt,
           (SELECT MIN(a.dtappt) FROM tAppt a WHERE a.PatsNumber = p.PatsNumber AND a.dtappt >= NOW()) AS Appt,
           dpms_int(IFNULL(p.PatsRecallOptions, 6)) AS DefaultAction
    FROM tRecall r
    JOIN tPats p ON p.PatsNumber = r.RecallPatsNumber
    LEFT JOIN tBillParty bp ON bp.BillPartyNumber = p.PatsBillPartyNumber
    WHERE r.RecallEnabled = 1 AND IFNULL(p.PatsDeceased, 0) = 0
      AND r.RecallDate >= DATE(StartDate) AND r.RecallDate < DATE(EndDate) + INTERVAL 1 DAY
      AND (RecallType NOT IN (3, 4) OR r.RecallType = RecallType)
      AND (IFNULL(ExcludeCollections, 0) = 0 OR IFNULL(p.PatsAllowCollections, 1) <> 0)
      AND (RecallListing NOT IN (1, 2, 3, 4)
           OR (RecallListing IN (1, 3)) = EXISTS (SELECT 1 FROM tAppt a WHERE a.PatsNumber = p.PatsNumber AND a.dtappt >= NOW()))
      AND (RecallListing NOT IN (1, 2, 3, 4) OR (RecallListing IN (3, 4)) = (r.RecallDate < CURDATE()))
    ORDER BY p.PatsLastName, p.PatsFirstName;
END //

-- A stored recall run: its header, then the patients it covered.
CREATE PROCEDURE usp_RecallNotifications_GetHistorical(IN HeaderID INT)
BEGIN
    SELECT h.RecallType, dpms_int(h.ListingType) AS ListingType, h.FromDate, h.ToDate, h.SendToCorp, dpms_int(h.Action) AS Action, h.ActionDate
    FROM tRecallHistoryHeader h WHERE h.ID = HeaderID;
    SELECT r.RecallRecord, d.RecallDate, r.RecallType, r.dtmodfd AS PostedDate, r.RecallPatsNumber AS PatsNumber,
           p.PatsTitle, p.PatsFirstName, p.PatsMiddleInit, p.PatsLastName, p.PatsEMail AS PatsEmail,
           p.PatsBillPartyNumber AS BillPartyNumber, bp.BillPartyTitle, bp.BillPartyFirstName, bp.BillPartyMiddleInit,
           bp.BillPartyLastName, bp.BillPartyAddress1, bp.BillPartyAddress2, bp.BillPartyCity, bp.BillPartyState, bp.BillPartyZip,
           d.LastAppt AS LastKeptAppt, d.NextAppt, d.NextAppt AS Appt, dpms_int(IFNULL(p.PatsRecallOptions, 6)) AS DefaultAction
    FROM tRecallHistoryDetail d
    JOIN tRecall r ON r.RecallRecord = d.RecallRecord
    JOIN tPats p ON p.PatsNumber = r.RecallPatsNumber
    LEFT JOIN tBillParty bp ON bp.BillPartyNumber = p.PatsBillPartyNumber
    WHERE d.RecallID = HeaderID
    ORDER BY p.PatsLastName, p.PatsFirstName;
END //

-- Patients whose birthday (month and day, any year) falls from Month/Day to EndMonth/EndDay,
-- the range running over the new year when it ends before it starts; Active keeps only
-- patients not archived, IncludeCollect 0 leaves out families turned over to collections.
CREATE PROCEDURE usp_rpt_PatientBirthdayListing(IN Month INT, IN Day INT, IN Active TINYINT(1), IN IncludeCollect TINYINT(1),
                                                IN EndMonth INT, IN EndDay INT)
BEGIN
    DECLARE f INT DEFAULT Month * 100 + Day;
    DECLARE t INT DEFAULT IFNULL(EndMonth, Month) * 100 + IFNULL(EndDay, Day);
    SELECT p.PatsNumber, p.PatsFirstName, p.PatsLastName, p.PatsBirthDate, p.PatsAddress1, p.PatsAddress2, p.PatsCity,
           p.PatsState, p.PatsZip, p.PatsHomePhone, p.PatsEMail
    FROM tPats p
    WHERE p.PatsBirthDate IS NOT NULL AND IFNULL(p.PatsDeceased, 0) = 0
      AND (IFNULL(Active, 0) = 0 OR IFNULL(p.IsArchived, 0) = 0)
      AND (IFNULL(IncludeCollect, 0) <> 0 OR NOT EXISTS (SELECT 1 FROM tAR a JOIN tPats x ON x.PatsNumber = a.ARPatsNumber
                                                         WHERE x.PatsBillPartyNumber = p.PatsBillPartyNumber AND a.ARCode = 97))
      AND IF(f <= t, MONTH(p.PatsBirthDate) * 100 + DAY(p.PatsBirthDate) BETWEEN f AND t,
             MONTH(p.PatsBirthDate) * 100 + DAY(p.PatsBirthDate) >= f OR MONTH(p.PatsBirthDate) * 100 + DAY(p.PatsBirthDate) <= t)
    ORDER BY MONTH(p.PatsBirthDate), DAY(p.PatsBirthDate), p.PatsLastName;
END //

-- Patients on recall between the days, dental and/or prophy, optionally leaving out those with
-- an appointment ahead: the columns rptPatientsOnRecall prints (account, age, first visit (the
-- first kept appointment where none is stored), the recall type's name as the recall tabs name
-- it, the last and next appointment with their types, the family's balance), one row for each
-- procedure still to do (unscheduled or scheduled treatment; none: one row without).
CREATE PROCEDURE usp_rpt_PatientsonRecall2(IN StartDate DATETIME, IN EndDate DATETIME, IN ShowDental TINYINT(1),
                                            IN ShowProphy TINYINT(1), IN ExcludePatientsWithFutureAppointments TINYINT(1))
BEGIN
    SELECT p.PatsNumber, CONCAT(IFNULL(p.PatsLastName, ''), ', ', IFNULL(p.PatsFirstName, '')) AS PatientName,
           p.PatsHomePhone, p.PatsCellPhone, ELT(r.RecallType, 'Retention', 'Consult', 'Dental', 'Prophy', 'Follow Up', 'Check Up') AS RecallType,
           r.RecallDate, r.RecallMonths, r.RecallReason,
           (SELECT MAX(a.dtappt) FROM tAppt a WHERE a.PatsNumber = p.PatsNumber AND a.dtappt < NOW()) AS LastAppt,
           (SELECT MIN(a.dtappt) FROM tAppt a WHERE a.PatsNumber = p.PatsNumber AND a.dtappt >= NOW()) AS NextAppt,
           (SELECT t.taskdesclong FROM tAppt a LEFT JOIN tTaskcodes t ON t.taskcd = a.taskcd
             WHERE a.PatsNumber = p.PatsNumber AND a.dtappt < NOW() ORDER BY a.dtappt DESC LIMIT 1) AS LastApType,
           (SELECT t.taskdesclong FROM tAppt a LEFT JOIN tTaskcodes t ON t.taskcd = a.taskcd
             WHERE a.PatsNumber = p.PatsNumber AND a.dtappt >= NOW() ORDER BY a.dtappt LIMIT 1) AS NextApType,
           p.PatsOfficeAccount AS Acct, dpms_age(p.PatsBirthDate, NOW()) AS Age,
           IFNULL(p.PatsFirstVisitDate, (SELECT MIN(a.dtappt) FROM tAppt a JOIN tStatuscodes s ON s.statcd = a.statcd
                                          WHERE a.PatsNumber = p.PatsNumber AND s.IsKept = 1)) AS NPDate,
           dpms_money(IFNULL((SELECT SUM(g.FamDueNow) FROM tAgeing g WHERE g.FamilyID = p.PatsBillPartyNumber), 0)) AS FamilyDueNow,
           pc.ProcedureCode, pc.ADADesc
    FROM tRecall r
    JOIN tPats p ON p.PatsNumber = r.RecallPatsNumber
    LEFT JOIN tDentalTreatmentPlan tp ON tp.TxPatsNumber = p.PatsNumber AND tp.TxCompletionDate IS NULL AND IFNULL(tp.TxStatus, 0) IN (0, 2)
    LEFT JOIN tInsProcCodes pc ON pc.ProcedureCodeID = tp.TxProcNumber
    WHERE r.RecallEnabled = 1 AND r.RecallDate >= StartDate AND r.RecallDate < DATE(EndDate) + INTERVAL 1 DAY
      AND ((IFNULL(ShowDental, 0) <> 0 AND r.RecallType = 3) OR (IFNULL(ShowProphy, 0) <> 0 AND r.RecallType = 4))
      AND (IFNULL(ExcludePatientsWithFutureAppointments, 0) = 0
           OR NOT EXISTS (SELECT 1 FROM tAppt a WHERE a.PatsNumber = p.PatsNumber AND a.dtappt >= NOW()))
    ORDER BY r.RecallDate, PatientName;
END //

-- Patients with a recall (recare) appointment between the days, with the columns
-- rptPatientsOnRecall prints (the appointment is the next one, the last kept recare before it).
CREATE PROCEDURE usp_rpt_PatientsWithRecareAppts(IN StartDate DATETIME, IN EndDate DATETIME)
BEGIN
    SELECT p.PatsNumber, CONCAT(IFNULL(p.PatsLastName, ''), ', ', IFNULL(p.PatsFirstName, '')) AS PatientName,
           p.PatsHomePhone, p.PatsCellPhone, a.dtappt AS ApptDate, t.taskdesclong AS ApptType,
           ELT(r.RecallType, 'Retention', 'Consult', 'Dental', 'Prophy', 'Follow Up', 'Check Up') AS RecallType, r.RecallDate,
           (SELECT MAX(k.dtappt) FROM tAppt k JOIN tTaskcodes kt ON kt.taskcd = k.taskcd
             WHERE k.PatsNumber = p.PatsNumber AND k.dtappt < a.dtappt AND IFNULL(kt.IsProphy, 0) <> 0 AND IFNULL(k.statcd, 0) <> 5) AS LastAppt,
           (SELECT kt.taskdesclong FROM tAppt k JOIN tTaskcodes kt ON kt.taskcd = k.taskcd
             WHERE k.PatsNumber = p.PatsNumber AND k.dtappt < a.dtappt AND IFNULL(kt.IsProphy, 0) <> 0 AND IFNULL(k.statcd, 0) <> 5
             ORDER BY k.dtappt DESC LIMIT 1) AS LastApType,
           a.dtappt AS NextAppt, t.taskdesclong AS NextApType,
           p.PatsOfficeAccount AS Acct, dpms_age(p.PatsBirthDate, NOW()) AS Age,
           IFNULL(p.PatsFirstVisitDate, (SELECT MIN(k.dtappt) FROM tAppt k JOIN tStatuscodes s ON s.statcd = k.statcd
                                          WHERE k.PatsNumber = p.PatsNumber AND s.IsKept = 1)) AS NPDate,
           dpms_money(IFNULL((SELECT SUM(g.FamDueNow) FROM tAgeing g WHERE g.FamilyID = p.PatsBillPartyNumber), 0)) AS FamilyDueNow,
           CAST(NULL AS CHAR) AS ProcedureCode, CAST(NULL AS CHAR) AS ADADesc
    FROM tAppt a
    JOIN tPats p ON p.PatsNumber = a.PatsNumber
    JOIN tRecall r ON r.RecallPatsNumber = p.PatsNumber AND r.RecallEnabled = 1
    LEFT JOIN tTaskcodes t ON t.taskcd = a.taskcd
    WHERE a.dtappt >= StartDate AND a.dtappt < DATE(EndDate) + INTERVAL 1 DAY
      AND (IFNULL(t.IsProphy, 0) <> 0 OR a.taskcd IN (SELECT pc.NextApptType FROM tInsProcCodes pc WHERE pc.ProphyRecall <> 0))
    ORDER BY a.dtappt;
END //

-- The house-call (phone reminder) rows of the patients in PatsNumbers (comma-separated): one
-- row a patient with the first new appointment from today on (task, chair, office: the
-- appointment's, else the patient's, else the first), the patient's doctor and notes, and the
-- office's current appointment message.
CREATE PROCEDURE usp_HouseCalls(IN PatsNumbers LONGTEXT)
BEGIN
    SELECT dpms_int(a.taskcd) AS ProcedureNumber, dpms_int(c.OfficeID) AS LocationNumber,
           a.chairid AS ChairNumber, CAST(m.MessageID AS CHAR) AS MessageNumber, a.apptnotes AS AppointmentNotes,
           d.OCADocsName AS DoctorName, t.taskdesclong AS ProcedureName, c.ConfigOfficeName AS LocationName,
           IF(a.apptid IS NULL, NULL, IFNULL(qc.ChairName, CONCAT('Chair ', a.chairid))) AS ChairName,
           m.MessageText AS MessageName, p.PatsCity AS City, p.PatsState AS State, p.PatsZip AS ZIP,
           n.NotesData AS Notes, p.PreferredLanguage AS LanguageCode, p.PatsFax AS FAXNumber, p.PatsEMail AS EMailAddress,
           p.PatsCellPhone, p.PatsFirstName, p.PatsLastName, a.dtappt AS NextAppt, p.PatsHomePhone, p.PatsWorkPhone,
           p.PatsOfficeAccount AS PatsChartNumber, p.PatsOCADocNumber AS DoctorNumber, p.PatsAddress1, p.PatsAddress2
    FROM tPats p
    LEFT JOIN tAppt a ON a.apptid = (SELECT x.apptid FROM tAppt x WHERE x.PatsNumber = p.PatsNumber AND x.statcd = 0
                                     AND x.dtappt >= CURDATE() ORDER BY x.dtappt, x.apptid LIMIT 1)
    LEFT JOIN tTaskcodes t ON t.taskcd = a.taskcd
    LEFT JOIN tOCADocs d ON d.OCADocPrimary = p.PatsOCADocNumber
    LEFT JOIN tConfig c ON c.OfficeID = COALESCE(a.OfficeID, p.OfficeID, (SELECT MIN(o.OfficeID) FROM tConfig o))
    LEFT JOIN tQueuingChairs qc ON qc.ChairID = CAST(a.chairid AS CHAR)
    LEFT JOIN tNotes n ON n.NotesPatsNumber = p.PatsNumber
    LEFT JOIN tApptMessage m ON m.MessageID = (SELECT MAX(y.MessageID) FROM tApptMessage y WHERE IFNULL(y.MessageDeleted, 0) = 0)
    WHERE FIND_IN_SET(p.PatsNumber, REPLACE(IFNULL(PatsNumbers, ''), ' ', '')) > 0
    ORDER BY p.PatsLastName, p.PatsFirstName, p.PatsNumber;
END //

-- Letters of a kind (Type) that no run has taken yet: this run (Guid) takes them and gets them.
CREATE PROCEDURE usp_GetPendingLetters(IN Guid VARCHAR(100), IN Type INT)
BEGIN
    UPDATE tLetterLog ll JOIN tLetters l ON l.LetterID = ll.LetLogLetterID
    SET ll.ProcessGUID = Guid
    WHERE ll.ProcessGUID IS NULL AND IFNULL(ll.LetLogRead, 0) = 0 AND l.LetterType = Type;
    SELECT ll.* FROM tLetterLog ll WHERE ll.ProcessGUID = Guid ORDER BY ll.LetLogKey;
END //

-- Checks of the data: each result set lists rows that point at something missing. With
-- AutoFix those rows are removed first.
CREATE PROCEDURE usp_IntegrityChecks(IN AutoFix TINYINT(1))
BEGIN
    IF IFNULL(AutoFix, 0) <> 0 THEN
        DELETE FROM tARTxLookup WHERE ARTransNumber NOT IN (SELECT ARTransNumber FROM tAR);
        DELETE FROM tArApplyTo WHERE ArTransNumber NOT IN (SELECT ARTransNumber FROM tAR);
        DELETE FROM tQueuing WHERE ApptID NOT IN (SELECT apptid FROM tAppt);
    END IF;
    SELECT 'Ledger line without a patient' AS Problem, a.ARTransNumber AS RecordID FROM tAR a
    WHERE a.ARPatsNumber NOT IN (SELECT PatsNumber FROM tPats);
    SELECT 'Treatment link without a ledger line' AS Problem, l.ARTransNumber AS RecordID FROM tARTxLookup l
    WHERE l.ARTransNumber NOT IN (SELECT ARTransNumber FROM tAR);
    SELECT 'Applied amount without a ledger line' AS Problem, t.ID AS RecordID FROM tArApplyTo t
    WHERE t.ArTransNumber NOT IN (SELECT ARTransNumber FROM tAR);
    SELECT 'Patient without a bill party' AS Problem, p.PatsNumber AS RecordID FROM tPats p
    WHERE p.PatsBillPartyNumber IS NULL OR p.PatsBillPartyNumber NOT IN (SELECT BillPartyNumber FROM tBillParty);
    SELECT 'Queue entry without an appointment' AS Problem, q.ApptID AS RecordID FROM tQueuing q
    WHERE q.ApptID NOT IN (SELECT apptid FROM tAppt);
END //

CREATE PROCEDURE usp_LogEvents_Insert(IN UserID VARCHAR(255), IN Event LONGTEXT, IN PatsID INT, IN BillPartyID INT,
                                      IN TransNumber INT, IN OfficeID INT)
BEGIN
    INSERT INTO tLogEvents (UserID, Event, PatsID, BillPartyID, TransNumber, OfficeID)
    VALUES (UserID, Event, PatsID, BillPartyID, TransNumber, OfficeID);
END //

CREATE PROCEDURE usp_PatientImage_Get(IN PatientId INT)
BEGIN
    SELECT i.ImageFilename FROM PatientImage i WHERE i.PatientId = PatientId;
END //

CREATE PROCEDURE usp_PatientImage_Set(IN PatientId INT, IN ImageFileName VARCHAR(1000))
BEGIN
    INSERT INTO PatientImage (PatientId, ImageFilename) VALUES (PatientId, ImageFileName)
    ON DUPLICATE KEY UPDATE ImageFilename = VALUES(ImageFilename), dtmodfd = NOW();
END //

CREATE PROCEDURE usp_PatientImage_Delete(IN PatientId INT)
BEGIN
    DELETE FROM PatientImage WHERE PatientImage.PatientId = PatientId;
END //

-- A file-cabinet page as the converter needs it; the angle is the page's Rotate element.
CREATE PROCEDURE usp_FileCabinet_Converter(IN PageId INT)
BEGIN
    SELECT dp.ApptID, IFNULL(dp.Comment, '') AS Comment, dpms_bit(IFNULL(dp.FileCabinetType, 0)) AS FileCabinetType,
           dp.PageData AS FilePath, IFNULL(dp.Folders, '') AS Folders, dp.PatientID AS PatientId,
           dpms_int(IFNULL(NULLIF(ExtractValue(IFNULL(dp.XmlPage, ''), '/Rotate'), ''), 0)) AS RotationAngle,
           IFNULL(dp.Signature, '') AS Signature, IFNULL(dp.SignatureLocation, '') AS SignatureLocation
    FROM DocumentPage dp WHERE dp.PageID = PageId;
END //

CREATE PROCEDURE usp_DocumentConversion_GetDocumentsReadyToConvert()
BEGIN
    SELECT c.Id, c.DocumentPageId FROM DocumentConversion c ORDER BY c.Id;
END //

CREATE PROCEDURE usp_DocumentConversion_GetDocumentsReadyToConvert_Delete(IN Id INT)
BEGIN
    DELETE FROM DocumentConversion WHERE DocumentConversion.Id = Id;
END //

DELIMITER ;
