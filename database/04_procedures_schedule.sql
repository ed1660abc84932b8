-- Procedures behind the scheduler, the templates, the dock and the digests.
-- A schedule day (tSchedule) names a template (tTemplates); the template's details
-- (tTemplatedetails) are its slots, each starting timebegin after the template's default start.
-- An open slot is shown with status -2; booked appointments live in tAppt.
DELIMITER //

-- The day's appointments (ApptType 'S') followed by the slots of the day's template ('T').
CREATE PROCEDURE usp_tAppt_GetAllAppt(IN ApptDate DATETIME)
BEGIN
    -- A UNION widens TINYINT(1) to TINYINT(4), so the flags are made bits again around it.
    SELECT u.AttachedTxs, u.PatslastName, u.PatsFirstName, dpms_bit(u.NeedsApptPending) AS NeedsApptPending,
           dpms_bit(u.RecallEnabled) AS RecallEnabled, u.Apptid, u.PatsNumber, u.Taskcd, u.Tasksubtype, u.Statcd,
           u.Apptnotes, u.ConfirmStatus, u.Dtcreated, u.Dtresolved, u.Timestart, u.Timeend, u.Minutes, u.Chairid,
           u.Dtappt, u.Taskdesclong, u.Taskdescshort, u.Taskgreen, u.Taskred, u.Taskblue, u.Provider, u.ApptType,
           u.OCADocsColor, u.OCADocsName, dpms_bit(u.HasAlerts) AS HasAlerts, u.PatsAge, u.PatsHomePhone
    FROM (
    SELECT '' AS AttachedTxs, p.PatsLastName AS PatslastName, p.PatsFirstName,
           dpms_bit(EXISTS(SELECT 1 FROM tNeedsAppt n WHERE n.NeedsApptPatsNumber = a.PatsNumber AND n.NeedsApptPending = 1)) AS NeedsApptPending,
           dpms_bit(EXISTS(SELECT 1 FROM tRecall r WHERE r.RecallPatsNumber = a.PatsNumber AND r.RecallEnabled = 1)) AS RecallEnabled,
           a.apptid AS Apptid, a.PatsNumber, a.taskcd AS Taskcd, a.tasksubtype AS Tasksubtype, a.statcd AS Statcd,
           a.apptnotes AS Apptnotes, a.ConfirmStatus, a.dtcreated AS Dtcreated, a.dtresolved AS Dtresolved,
           a.dtappt AS Timestart, a.dtappt + INTERVAL a.minutes MINUTE AS Timeend, a.minutes AS Minutes,
           a.chairid AS Chairid, a.dtappt AS Dtappt, t.taskdesclong AS Taskdesclong, t.taskdescshort AS Taskdescshort,
           t.taskgreen AS Taskgreen, t.taskred AS Taskred, t.taskblue AS Taskblue, a.Provider, 'S' AS ApptType,
           d.OCADocsColor, d.OCADocsName,
           dpms_bit(EXISTS(SELECT 1 FROM tClinicalAlerts al WHERE al.AlertsPatsNumber = a.PatsNumber AND IFNULL(al.AlertsDeleted, 0) = 0)) AS HasAlerts,
           dpms_age(p.PatsBirthDate, a.dtappt) AS PatsAge, p.PatsHomePhone
    FROM tAppt a
    LEFT JOIN tPats p ON p.PatsNumber = a.PatsNumber
    LEFT JOIN tTaskcodes t ON t.taskcd = a.taskcd
    LEFT JOIN tOCADocs d ON d.OCADocPrimary = a.Provider
    WHERE a.dtappt >= DATE(ApptDate) AND a.dtappt < DATE(ApptDate) + INTERVAL 1 DAY
    UNION ALL
    SELECT '', NULL, NULL, dpms_bit(0), dpms_bit(0),
           0, NULL, td.taskcd, td.tasksubtype, dpms_smallint(-2),
           t.taskdesclong, 0, NULL, NULL,
           TIMESTAMP(DATE(s.apptdate), ADDTIME(TIME(tm.tmpldefaultstart), TIME(td.timebegin))),
           TIMESTAMP(DATE(s.apptdate), ADDTIME(TIME(tm.tmpldefaultstart), TIME(td.timebegin))) + INTERVAL td.minutes MINUTE,
           td.minutes, td.chairid,
           TIMESTAMP(DATE(s.apptdate), ADDTIME(TIME(tm.tmpldefaultstart), TIME(td.timebegin))),
           t.taskdesclong, t.taskdescshort, t.taskgreen, t.taskred, t.taskblue, td.Provider, 'T',
           d.OCADocsColor, d.OCADocsName, dpms_bit(0), NULL, NULL
    FROM tSchedule s
    JOIN tTemplates tm ON tm.tmplid = s.tmplid
    JOIN tTemplatedetails td ON td.tmplid = s.tmplid
    LEFT JOIN tTaskcodes t ON t.taskcd = td.taskcd
    LEFT JOIN tOCADocs d ON d.OCADocPrimary = td.Provider
    WHERE s.apptdate >= DATE(ApptDate) AND s.apptdate < DATE(ApptDate) + INTERVAL 1 DAY AND IFNULL(s.delid, 0) = 0
    ) u
    ORDER BY u.Dtappt, u.Chairid;
END //

-- As usp_tAppt_GetAllAppt, without the appointments already in the queue.
CREATE PROCEDURE usp_tAppt_GetAllApptNotInQueue(IN ApptDate DATETIME)
BEGIN
    SELECT '' AS AttachedTxs, p.PatsLastName AS PatslastName, p.PatsFirstName,
           dpms_bit(EXISTS(SELECT 1 FROM tNeedsAppt n WHERE n.NeedsApptPatsNumber = a.PatsNumber AND n.NeedsApptPending = 1)) AS NeedsApptPending,
           dpms_bit(EXISTS(SELECT 1 FROM tRecall r WHERE r.RecallPatsNumber = a.PatsNumber AND r.RecallEnabled = 1)) AS RecallEnabled,
           a.apptid AS Apptid, a.PatsNumber, a.taskcd AS Taskcd, a.tasksubtype AS Tasksubtype, a.statcd AS Statcd,
           a.apptnotes AS Apptnotes, a.ConfirmStatus, a.dtcreated AS Dtcreated, a.dtresolved AS Dtresolved,
           a.dtappt AS Timestart, a.dtappt + INTERVAL a.minutes MINUTE AS Timeend, a.minutes AS Minutes,
           a.chairid AS Chairid, a.dtappt AS Dtappt, t.taskdesclong AS Taskdesclong, t.taskdescshort AS Taskdescshort,
           t.taskgreen AS Taskgreen, t.taskred AS Taskred, t.taskblue AS Taskblue, a.Provider, 'S' AS ApptType,
           d.OCADocsColor, d.OCADocsName,
           dpms_bit(EXISTS(SELECT 1 FROM tClinicalAlerts al WHERE al.AlertsPatsNumber = a.PatsNumber AND IFNULL(al.AlertsDeleted, 0) = 0)) AS HasAlerts,
           dpms_age(p.PatsBirthDate, a.dtappt) AS PatsAge, p.PatsHomePhone
    FROM tAppt a
    LEFT JOIN tPats p ON p.PatsNumber = a.PatsNumber
    LEFT JOIN tTaskcodes t ON t.taskcd = a.taskcd
    LEFT JOIN tOCADocs d ON d.OCADocPrimary = a.Provider
    WHERE a.dtappt >= DATE(ApptDate) AND a.dtappt < DATE(ApptDate) + INTERVAL 1 DAY
      AND a.PatsNumber IS NOT NULL
      AND NOT EXISTS (SELECT 1 FROM tQueuing q WHERE q.ApptID = a.apptid)
    ORDER BY a.dtappt, a.chairid;
END //

-- Open template slots between the two days (status -2), for one task code or all, that no
-- booked appointment still standing covers (a cancelled or rescheduled one frees its time).
CREATE PROCEDURE usp_tAppt_AvailableAppointments_2(IN StartDate DATETIME, IN EndDate DATETIME, IN TaskCd INT)
BEGIN
    SELECT * FROM (
        SELECT tm.tmplid, tm.tmpldesc, tm.styleset, td.chairid, td.taskcd,
               TIMESTAMP(DATE(s.apptdate), ADDTIME(TIME(tm.tmpldefaultstart), TIME(td.timebegin))) AS startDate,
               TIMESTAMP(DATE(s.apptdate), ADDTIME(TIME(tm.tmpldefaultstart), TIME(td.timebegin))) + INTERVAL td.minutes MINUTE AS endDate,
               td.Provider, td.minutes, t.taskdesclong, td.tasksubtype AS taskSubType,
               DAYNAME(s.apptdate) AS `day`, 0 AS ApptID, dpms_int(-2) AS statcd
        FROM tSchedule s
        JOIN tTemplates tm ON tm.tmplid = s.tmplid
        JOIN tTemplatedetails td ON td.tmplid = s.tmplid
        LEFT JOIN tTaskcodes t ON t.taskcd = td.taskcd
        WHERE s.apptdate >= DATE(StartDate) AND s.apptdate < DATE(EndDate) + INTERVAL 1 DAY
          AND IFNULL(s.delid, 0) = 0
          AND (TaskCd IS NULL OR td.taskcd = TaskCd)
    ) slot
    WHERE NOT EXISTS (SELECT 1 FROM tAppt a
                      WHERE a.chairid = slot.chairid AND a.PatsNumber IS NOT NULL AND a.statcd NOT IN (-2, -1, 2, 3, 6, 8)
                        AND a.dtappt < slot.endDate AND a.dtappt + INTERVAL a.minutes MINUTE > slot.startDate)
      AND slot.startDate >= StartDate
    ORDER BY slot.startDate, slot.chairid;
END //

-- As usp_tAppt_AvailableAppointments_2, and the appointments that were missed (status 5),
-- whose time may be booked again.
CREATE PROCEDURE usp_tAppt_AvailableAppointments_IncludingDNS(IN StartDate DATETIME, IN EndDate DATETIME, IN TaskCd INT)
BEGIN
    SELECT * FROM (
        SELECT tm.tmplid, tm.tmpldesc, tm.styleset, td.chairid, td.taskcd,
               TIMESTAMP(DATE(s.apptdate), ADDTIME(TIME(tm.tmpldefaultstart), TIME(td.timebegin))) AS startDate,
               TIMESTAMP(DATE(s.apptdate), ADDTIME(TIME(tm.tmpldefaultstart), TIME(td.timebegin))) + INTERVAL td.minutes MINUTE AS endDate,
               td.Provider, td.minutes, t.taskdesclong, td.tasksubtype AS taskSubType,
               DAYNAME(s.apptdate) AS `day`, 0 AS ApptID, dpms_int(-2) AS statcd
        FROM tSchedule s
        JOIN tTemplates tm ON tm.tmplid = s.tmplid
        JOIN tTemplatedetails td ON td.tmplid = s.tmplid
        LEFT JOIN tTaskcodes t ON t.taskcd = td.taskcd
        WHERE s.apptdate >= DATE(StartDate) AND s.apptdate < DATE(EndDate) + INTERVAL 1 DAY
          AND IFNULL(s.delid, 0) = 0
          AND (TaskCd IS NULL OR td.taskcd = TaskCd)
    ) slot
    WHERE NOT EXISTS (SELECT 1 FROM tAppt a
                      WHERE a.chairid = slot.chairid AND a.PatsNumber IS NOT NULL AND a.statcd NOT IN (-2, -1, 2, 3, 5, 6, 8)
                        AND a.dtappt < slot.endDate AND a.dtappt + INTERVAL a.minutes MINUTE > slot.startDate)
      AND slot.startDate >= StartDate
    UNION ALL
    SELECT IFNULL(s.tmplid, 0), IFNULL(tm.tmpldesc, ''), IFNULL(tm.styleset, ''), a.chairid, a.taskcd,
           a.dtappt, a.dtappt + INTERVAL a.minutes MINUTE, a.Provider, a.minutes, t.taskdesclong, a.tasksubtype,
           DAYNAME(a.dtappt), a.apptid, dpms_int(a.statcd)
    FROM tAppt a
    LEFT JOIN tSchedule s ON s.apptdate = DATE(a.dtappt) AND IFNULL(s.delid, 0) = 0
    LEFT JOIN tTemplates tm ON tm.tmplid = s.tmplid
    LEFT JOIN tTaskcodes t ON t.taskcd = a.taskcd
    WHERE a.statcd = 5 AND a.dtappt >= StartDate AND a.dtappt < DATE(EndDate) + INTERVAL 1 DAY
      AND (TaskCd IS NULL OR a.taskcd = TaskCd)
    ORDER BY startDate, chairid;
END //

-- Missed appointments (status 5) of the closing day, with the patient and whether the miss was
-- waived (the patient's waiver count).
CREATE PROCEDURE usp_tAppt_DNSAppointments(IN CloseDate DATETIME)
BEGIN
    SELECT a.apptid, a.dtappt, a.chairid, a.PatsNumber, IFNULL(a.patintid, 0) AS patintid, a.taskcd, a.minutes, a.statcd,
           a.apptnotes, dpms_int(IF(a.userid REGEXP '^[0-9]+$', a.userid, 0)) AS userid, a.dtmodfd, a.uploaded, a.Provider,
           a.ConfirmStatus, a.ConfirmNotes, a.dtcreated, a.dtresolved, a.tasksubtype, a.OfficeID,
           IFNULL(t.taskdesclong, '') AS subtask,
           CONCAT(IFNULL(p.PatsLastName, ''), ', ', IFNULL(p.PatsFirstName, '')) AS patient,
           dpms_int(p.PatsNumDNSWaived) AS DNSWaived
    FROM tAppt a
    LEFT JOIN tPats p ON p.PatsNumber = a.PatsNumber
    LEFT JOIN tTaskcodes t ON t.taskcd = a.taskcd
    WHERE a.statcd = 5 AND a.dtappt >= DATE(CloseDate) AND a.dtappt < DATE(CloseDate) + INTERVAL 1 DAY
    ORDER BY a.dtappt;
END //

-- Every template with its number of slots, its first slot and its end.
CREATE PROCEDURE usp_tTemplate_GetAll()
BEGIN
    SELECT tm.tmplid, tm.tmpldesc, tm.tmplminutesperunit AS Tmplminutesperunit, tm.tmplchairs AS Tmplchairs,
           dpms_int((SELECT COUNT(*) FROM tTemplatedetails td WHERE td.tmplid = tm.tmplid)) AS NbrDefined,
           tm.tmpldefaultstart,
           dpms_date(IFNULL((SELECT MIN(td.timebegin) FROM tTemplatedetails td WHERE td.tmplid = tm.tmplid), '1899-12-30')) AS timebegin,
           dpms_date(IFNULL((SELECT MAX(TIMESTAMP(DATE(tm.tmpldefaultstart), ADDTIME(TIME(tm.tmpldefaultstart), TIME(td.timebegin))) + INTERVAL td.minutes MINUTE)
                               FROM tTemplatedetails td WHERE td.tmplid = tm.tmplid), tm.tmpldefaultstart)) AS tmpldefaultend,
           dpms_bit(IFNULL(tm.IsArchived, 0)) AS IsArchived
    FROM tTemplates tm
    ORDER BY tm.tmpldesc;
END //

-- Templates that no schedule day uses.
CREATE PROCEDURE usp_tTemplate_GetOrphaned()
BEGIN
    SELECT tm.tmplid, tm.tmpldesc, tm.tmplminutesperunit AS Tmplminutesperunit, tm.tmplchairs AS Tmplchairs,
           dpms_int((SELECT COUNT(*) FROM tTemplatedetails td WHERE td.tmplid = tm.tmplid)) AS NbrDefined,
           tm.tmpldefaultstart,
           dpms_date(IFNULL((SELECT MIN(td.timebegin) FROM tTemplatedetails td WHERE td.tmplid = tm.tmplid), '1899-12-30')) AS timebegin,
           dpms_date(IFNULL((SELECT MAX(TIMESTAMP(DATE(tm.tmpldefaultstart), ADDTIME(TIME(tm.tmpldefaultstart), TIME(td.timebegin))) + INTERVAL td.minutes MINUTE)
                               FROM tTemplatedetails td WHERE td.tmplid = tm.tmplid), tm.tmpldefaultstart)) AS tmpldefaultend,
           dpms_bit(IFNULL(tm.IsArchived, 0)) AS IsArchived
    FROM tTemplates tm
    WHERE NOT EXISTS (SELECT 1 FROM tSchedule s WHERE s.tmplid = tm.tmplid)
    ORDER BY tm.tmpldesc;
END //

-- The slots of one template, with the template and the task's colours.
CREATE PROCEDURE usp_tTemplateDetail_GetAllByTmplid(IN tmplid INT)
BEGIN
    SELECT t.taskdesclong AS taskdescLong, t.taskdescshort, td.minutes, td.timebegin, tm.tmpldefaultstart,
           td.chairid, td.taskcd, td.tmplid, tm.tmplchairs, tm.tmpldesc, t.taskred, t.taskgreen, t.taskblue,
           tm.styleset, IFNULL(td.Provider, 0) AS ProviderID
    FROM tTemplatedetails td
    JOIN tTemplates tm ON tm.tmplid = td.tmplid
    LEFT JOIN tTaskcodes t ON t.taskcd = td.taskcd
    WHERE td.tmplid = tmplid
    ORDER BY td.chairid, td.timebegin;
END //

-- Slots whose template is gone (the caller sends its tmplid too; it plays no part).
CREATE PROCEDURE usp_tTemplateDetail_GetOrphaned(IN tmplid INT)
BEGIN
    SELECT t.taskdesclong AS taskdescLong, t.taskdescshort, td.minutes, td.timebegin, dpms_date(NULL) AS tmpldefaultstart,
           td.chairid, td.taskcd, td.tmplid, dpms_smallint(0) AS tmplchairs, '' AS tmpldesc, t.taskred, t.taskgreen, t.taskblue,
           '' AS styleset, IFNULL(td.Provider, 0) AS ProviderID
    FROM tTemplatedetails td
    LEFT JOIN tTaskcodes t ON t.taskcd = td.taskcd
    WHERE NOT EXISTS (SELECT 1 FROM tTemplates tm WHERE tm.tmplid = td.tmplid);
END //

-- The patients waiting in the scheduler's dock.
CREATE PROCEDURE usp_Scheduler_DockItems()
BEGIN
    SELECT CONCAT(IFNULL(p.PatsLastName, ''), ', ', IFNULL(p.PatsFirstName, '')) AS DockPatsName,
           IFNULL(t.taskdesclong, '') AS DockTaskName, dk.DockPatsNumber, dk.DockNotes, dk.DockMinutes,
           dk.DockTaskCode AS DockTaskcd, dk.DockTaskSubType, IFNULL(dk.Provider, 0) AS Provider,
           dpms_smallint(IFNULL(t.taskred, 0)) AS taskred, dpms_smallint(IFNULL(t.taskgreen, 0)) AS taskgreen, dpms_smallint(IFNULL(t.taskblue, 0)) AS taskblue,
           dpms_smallint(IFNULL(dpms_age(p.PatsBirthDate, NOW()), 0)) AS PatsAge, IFNULL(dk.OldApptID, 0) AS DockOldApptID,
           dpms_int((SELECT COUNT(*) FROM tClinicalAlerts al WHERE al.AlertsPatsNumber = dk.DockPatsNumber AND IFNULL(al.AlertsDeleted, 0) = 0)) AS HasAlerts,
           p.PatsHomePhone, p.PatsWorkPhone, p.PatsCellPhone, p.PatsConfirmation AS Confirm
    FROM tDocking dk
    LEFT JOIN tPats p ON p.PatsNumber = dk.DockPatsNumber
    LEFT JOIN tTaskcodes t ON t.taskcd = dk.DockTaskCode
    ORDER BY DockPatsName;
END //

-- The digests' deltas: patients, then today's appointments, then the queue, each changed since
-- its mark; a set whose mark is NULL is left out, as DigestDAL reads them in that order.
CREATE PROCEDURE usp_DigestManager_Refresh(IN PatientLastModified DATETIME, IN ApptLastModified DATETIME,
                                           IN ApptScheduleDate DATETIME, IN QueuingLastModified DATETIME)
BEGIN
    IF PatientLastModified IS NOT NULL THEN
        SELECT p.PatsNumber AS PatientID, IFNULL(p.PatsFirstName, '') AS FirstName, IFNULL(p.PatsLastName, '') AS LastName,
               p.PatsOfficeAccount AS ChartNumber, p.PatsBirthDate AS DateOfBirth
        FROM tPats p
        WHERE p.dtmodfd >= PatientLastModified OR p.dtmodfd IS NULL;
    END IF;
    IF ApptLastModified IS NOT NULL THEN
        SELECT a.apptid AS ApptID, a.dtappt AS Dtappt, a.PatsNumber, a.chairid AS ChairID, a.taskcd AS Taskcd,
               a.minutes AS Minutes, a.statcd, a.apptnotes AS ApptNotes, a.Provider, dpms_smallint(IFNULL(a.tasksubtype, 0)) AS TaskSubType,
               dpms_bit(EXISTS(SELECT 1 FROM tNeedsAppt n WHERE n.NeedsApptPatsNumber = a.PatsNumber AND n.NeedsApptPending = 1)) AS NeedsApptPending,
               dpms_bit(EXISTS(SELECT 1 FROM tRecall r WHERE r.RecallPatsNumber = a.PatsNumber AND r.RecallEnabled = 1)) AS RecallEnabled,
               IFNULL(a.ConfirmStatus, 0) AS ConfirmStatus, a.dtcreated AS DtCreated, a.dtresolved AS Dtresolved,
               a.dtappt AS TimeStart, a.dtappt + INTERVAL a.minutes MINUTE AS TimeEnd,
               t.taskdesclong AS Taskdesclong, t.taskdescshort AS Taskdescshort,
               dpms_smallint(IFNULL(t.taskgreen, 0)) AS Taskgreen, dpms_smallint(IFNULL(t.taskred, 0)) AS Taskred, dpms_smallint(IFNULL(t.taskblue, 0)) AS Taskblue,
               'S' AS ApptType, IFNULL(d.OCADocsColor, 0) AS OCADocsColor, d.OCADocsName,
               dpms_bit(EXISTS(SELECT 1 FROM tClinicalAlerts al WHERE al.AlertsPatsNumber = a.PatsNumber AND IFNULL(al.AlertsDeleted, 0) = 0)) AS HasAlerts,
               p.PatsHomePhone
        FROM tAppt a
        LEFT JOIN tPats p ON p.PatsNumber = a.PatsNumber
        LEFT JOIN tTaskcodes t ON t.taskcd = a.taskcd
        LEFT JOIN tOCADocs d ON d.OCADocPrimary = a.Provider
        WHERE a.dtappt >= DATE(ApptScheduleDate) AND a.dtappt < DATE(ApptScheduleDate) + INTERVAL 1 DAY
          AND (a.dtmodfd >= ApptLastModified OR a.dtmodfd IS NULL);
    END IF;
    IF QueuingLastModified IS NOT NULL THEN
        SELECT q.ApptID, q.Stage, NULLIF(q.TimeInStage, '') AS TimeInStage, q.CheckInTime, q.TotalTime,
               -- the board's row: the patient, the station, and the appointment's time, chair, task and doctor
               IFNULL(q.PatsNumber, 0) AS PatID, p.PatsFirstName AS PatientFirstName, p.PatsLastName AS PatientLastName,
               CONCAT(IFNULL(p.PatsLastName, ''), ', ', IFNULL(p.PatsFirstName, '')) AS PatsName, st.StationName,
               a.dtappt AS ApptTime, a.chairid AS Chair, t.taskdescshort AS ApptType, a.apptnotes AS Notes,
               IFNULL(a.Provider, 0) AS ProviderID, d.OCADocsInitials AS ProviderInitials, dpms_age(p.PatsBirthDate, a.dtappt) AS PatsAge
        FROM tQueuing q
        LEFT JOIN tPats p ON p.PatsNumber = q.PatsNumber
        LEFT JOIN tQueuingStations st ON st.StationID = q.Stage
        LEFT JOIN tAppt a ON a.apptid = q.ApptID
        LEFT JOIN tTaskcodes t ON t.taskcd = a.taskcd
        LEFT JOIN tOCADocs d ON d.OCADocPrimary = a.Provider
        WHERE q.dtmodfd >= QueuingLastModified OR q.dtmodfd IS NULL;
    END IF;
END //

DELIMITER ;
