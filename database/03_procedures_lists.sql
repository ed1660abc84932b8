-- Procedures that fill the generated business lists: each returns the rows of the list's own
-- table (so every column its Map reads is there) for the family, patient or day asked for.
-- A family is every patient whose PatsBillPartyNumber is the bill party.
DELIMITER //

CREATE PROCEDURE usp_tInsurancePol_ByFamily(IN BillPartyNumber INT)
BEGIN
    SELECT pol.* FROM tInsurancePol pol
    JOIN tPats p ON p.PatsNumber = pol.PolPatientID
    WHERE p.PatsBillPartyNumber = BillPartyNumber
    ORDER BY pol.PolPatientID, pol.PolPrimary DESC, pol.PolicyID;
END //

CREATE PROCEDURE usp_tInsCoverage_ByPatient(IN PatsNumber INT)
BEGIN
    SELECT DISTINCT cov.* FROM tInsCoverage cov
    JOIN tInsurancePol pol ON pol.PolCoverageID = cov.CoverageID
    WHERE pol.PolPatientID = PatsNumber;
END //

CREATE PROCEDURE usp_tInsCoverage_ByFamily(IN BillPartyNumber INT)
BEGIN
    SELECT DISTINCT cov.* FROM tInsCoverage cov
    JOIN tInsurancePol pol ON pol.PolCoverageID = cov.CoverageID
    JOIN tPats p ON p.PatsNumber = pol.PolPatientID
    WHERE p.PatsBillPartyNumber = BillPartyNumber;
END //

-- The callers pass a patient of the family under this name; its family is used.
CREATE PROCEDURE usp_tInsuranceInitialClaim_ByFamily(IN BillPartyNumber INT)
BEGIN
    SELECT c.* FROM tInsuranceInitialClaim c
    JOIN tPats p ON p.PatsNumber = c.PatsNumber
    WHERE p.PatsBillPartyNumber = BillPartyNumber
       OR p.PatsBillPartyNumber = (SELECT x.PatsBillPartyNumber FROM tPats x WHERE x.PatsNumber = BillPartyNumber)
    ORDER BY c.ClaimNumber;
END //

CREATE PROCEDURE usp_tInsuranceInitialClaimDetails_ByFamily(IN BillPartyNumber INT)
BEGIN
    SELECT d.* FROM tInsuranceInitialClaimDetails d
    JOIN tInsuranceInitialClaim c ON c.ClaimNumber = d.ProcedureClaimNum
    JOIN tPats p ON p.PatsNumber = c.PatsNumber
    WHERE p.PatsBillPartyNumber = BillPartyNumber
       OR p.PatsBillPartyNumber = (SELECT x.PatsBillPartyNumber FROM tPats x WHERE x.PatsNumber = BillPartyNumber)
    ORDER BY d.ProcedureClaimNum, d.ProcedureOrder;
END //

CREATE PROCEDURE usp_tInsTermReasonHistoryList_ByFamily(IN BillPartyNumber INT)
BEGIN
    SELECT h.* FROM tInsTermReasonHistory h
    JOIN tAR a ON a.ARTransNumber = h.ARTransNumber
    JOIN tPats p ON p.PatsNumber = a.ARPatsNumber
    WHERE p.PatsBillPartyNumber = BillPartyNumber;
END //

CREATE PROCEDURE usp_TArApplyTo_ByFamily(IN BillPartyNumber INT)
BEGIN
    SELECT t.* FROM tArApplyTo t
    JOIN tAR a ON a.ARTransNumber = t.ArTransNumber
    JOIN tPats p ON p.PatsNumber = a.ARPatsNumber
    WHERE p.PatsBillPartyNumber = BillPartyNumber
    ORDER BY t.ID;
END //

CREATE PROCEDURE usp_tARTxLookup_ByFamily(IN BillPartyNumber INT)
BEGIN
    SELECT l.* FROM tARTxLookup l
    JOIN tAR a ON a.ARTransNumber = l.ARTransNumber
    JOIN tPats p ON p.PatsNumber = a.ARPatsNumber
    WHERE p.PatsBillPartyNumber = BillPartyNumber
       OR p.PatsBillPartyNumber = (SELECT x.PatsBillPartyNumber FROM tPats x WHERE x.PatsNumber = BillPartyNumber);
END //

CREATE PROCEDURE usp_tDentalTreatmentPlan_ByFamily(IN BillPartyNumber INT)
BEGIN
    SELECT tp.* FROM tDentalTreatmentPlan tp
    JOIN tPats p ON p.PatsNumber = tp.TxPatsNumber
    WHERE p.PatsBillPartyNumber = BillPartyNumber
       OR p.PatsBillPartyNumber = (SELECT x.PatsBillPartyNumber FROM tPats x WHERE x.PatsNumber = BillPartyNumber)
    ORDER BY tp.TxPatsNumber, tp.TxDate, tp.TxNumber;
END //

CREATE PROCEDURE usp_tTurnOverToCollectionsHistory_ByFamily(IN BillPartyNumber INT)
BEGIN
    SELECT h.* FROM tTurnOverToCollectionsHistory h
    JOIN tAR a ON a.ARTransNumber = h.TOCArTransNumber
    JOIN tPats p ON p.PatsNumber = a.ARPatsNumber
    WHERE p.PatsBillPartyNumber = BillPartyNumber;
END //

-- Letters sent to the patient; an insurance filing letter (8) carries its claim's insurance
-- letter (LetLogOldLetterName), whether that claim is gone or marked deleted, and whether it was
-- filed as a partial refile (instance 2).
CREATE PROCEDURE usp_TLetterLog_ByPatient(IN PatientNumber INT)
BEGIN
    SELECT l.*, il.InsLetterID, il.InsLetterType, il.ClaimNumber, il.Instance, il.Method,
           dpms_bit(IFNULL(l.LetLogLetterID = 8 AND IFNULL(c.ClaimStatus, 1) = 1, 0)) AS IsLetterClaimDeleted,
           dpms_bit(IFNULL(il.Instance, 0) = 2) AS LetterIsFromPartialRefile
    FROM tLetterLog l
    LEFT JOIN tInsLetterLog il ON l.LetLogLetterID = 8 AND il.InsLetterID = l.LetLogOldLetterName
    LEFT JOIN tInsuranceInitialClaim c ON c.ClaimNumber = il.ClaimNumber
    WHERE l.EntityID = PatientNumber
    ORDER BY l.LetLogDate, l.LetLogKey;
END //

CREATE PROCEDURE usp_TLetterLog_DeleteByClaimNum(IN ClaimNumber INT)
BEGIN
    DELETE FROM tInsLetterLog WHERE tInsLetterLog.ClaimNumber = ClaimNumber;
END //

-- The schedule days from the given day on.
CREATE PROCEDURE usp_tSchedule_GetAllSchedule(IN ApptDate DATETIME)
BEGIN
    SELECT s.* FROM tSchedule s
    WHERE s.apptdate >= DATE(ApptDate) AND IFNULL(s.delid, 0) = 0
    ORDER BY s.apptdate, s.timestart;
END //

-- The whole queue with the appointment's patient, as the queuing board lists it.
CREATE PROCEDURE usp_tQueuing_Details()
BEGIN
    SELECT q.* FROM tQueuing q ORDER BY q.CheckInTime;
END //

-- Clears the queue of earlier days and returns what is left.
CREATE PROCEDURE usp_tQueuing_TruncateTQueuingList()
BEGIN
    DELETE FROM tQueuing WHERE CheckInTime < CURDATE() OR CheckInTime IS NULL;
    DELETE FROM tQueuingInfo WHERE CheckInTime < CURDATE() OR CheckInTime IS NULL;
    SELECT q.* FROM tQueuing q ORDER BY q.CheckInTime;
END //

-- The letter queue as TLettersQueueInfo reads and deletes it: each letter waiting in tLettersQueue, with the
-- patient, the patient's doctor and the letter's name. Those are looked up in the column list, not joined, so
-- the view stays a view of tLettersQueue alone and a delete through it takes the letter out of the queue.
CREATE VIEW tLettersQueueInfo AS
    SELECT q.`Order`, (SELECT p.PatsOfficeAccount FROM tPats p WHERE p.PatsNumber = q.PatsNumber) AS PatsOfficeAccount,
           (SELECT p.PatsFirstName FROM tPats p WHERE p.PatsNumber = q.PatsNumber) AS PatsFirstName,
           (SELECT p.PatsLastName FROM tPats p WHERE p.PatsNumber = q.PatsNumber) AS PatsLastName,
           (SELECT p.PatsBillPartyNumber FROM tPats p WHERE p.PatsNumber = q.PatsNumber) AS PatsBillPartyNumber,
           (SELECT d.OCADocsName FROM tPats p JOIN tOCADocs d ON d.OCADocPrimary = p.PatsOCADocNumber WHERE p.PatsNumber = q.PatsNumber) AS OCADocsName,
           (SELECT d.OCADocPrimary FROM tPats p JOIN tOCADocs d ON d.OCADocPrimary = p.PatsOCADocNumber WHERE p.PatsNumber = q.PatsNumber) AS OCADocPrimary,
           q.LetterID, q.PatsNumber, (SELECT l.LetterName FROM tLetters l WHERE l.LetterID = q.LetterID) AS lettername,
           q.SendTo, CAST(IFNULL(q.Printed, 0) AS CHAR) AS Printed,
           (SELECT CONCAT(IFNULL(p.PatsFirstName, ''), ' ', IFNULL(p.PatsLastName, '')) FROM tPats p WHERE p.PatsNumber = q.PatsNumber) AS PatsFirstLastName,
           (SELECT l.LetterClass FROM tLetters l WHERE l.LetterID = q.LetterID) AS LetterClass
    FROM tLettersQueue q //

-- The letters waiting in the queue, with the patient and the letter's name.
CREATE PROCEDURE usp_tLettersQueue_GetAllLetters()
BEGIN
    SELECT * FROM tLettersQueueInfo ORDER BY `Order`;
END //

-- Treatment of an appointment of today or before (the day's end resolves them) that is still
-- open: not completed, deleted, reversed or voided (TxStatusENUM 3, 6, 9, 12).
CREATE PROCEDURE usp_tDentalTreatmentPlan_ByUnresolvedTreatments()
BEGIN
    SELECT tp.*, pc.ProcedureCodeDesc, pc.ProcedureCode, pc.ProphyRecall, pc.ProcedureCodeID,
           d.OCADocsName, d.OCADocsInitials, CONCAT(IFNULL(p.PatsLastName, ''), ', ', IFNULL(p.PatsFirstName, '')) AS Patient
    FROM tDentalTreatmentPlan tp
    JOIN tAppt a ON a.apptid = tp.TxApptID
    JOIN tPats p ON p.PatsNumber = tp.TxPatsNumber
    LEFT JOIN tInsProcCodes pc ON pc.ProcedureCodeID = tp.TxProcNumber
    LEFT JOIN tOCADocs d ON d.OCADocPrimary = tp.TxProvider
    WHERE a.dtappt < CURDATE() + INTERVAL 1 DAY AND IFNULL(tp.TxStatus, 0) NOT IN (3, 6, 9, 12);
END //

DELIMITER ;
