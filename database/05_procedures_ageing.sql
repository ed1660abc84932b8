-- Ageing: a family's balance split by the age of what is owed, for the patient's own part and
-- for what insurance is expected to pay.
--
-- The lines of a patient are the patient's ledger rows (tAR) up to the day, leaving out those
-- whose sub-type carries no money (AmountFactor 0: notes, estimates, claims, policy events). A
-- policy's lines are the amounts its claims still expect (AmtExpected less what the policy's
-- insurance payments applied to the treatment, as Post Check posts them); the same amounts come
-- off the patient's own part. Credits are taken off the oldest amounts first; what
-- is left of them stays in the current bucket as a credit.
CREATE TABLE tAgeingSnapshotHeader (
  SnapshotID INT NOT NULL AUTO_INCREMENT,
  SnapshotDate DATETIME NOT NULL,
  SnapshotUserID VARCHAR(255),
  PRIMARY KEY (SnapshotID)
);

CREATE TABLE tAgeingSnapshotDetail (
  ID INT NOT NULL AUTO_INCREMENT,
  SnapshotID INT NOT NULL,
  FamilyID INT,
  PatientID INT,
  BillPartyName VARCHAR(255),
  HomePhone VARCHAR(255),
  WorkPhone VARCHAR(255),
  WorkExt VARCHAR(255),
  CellPhone VARCHAR(255),
  Email VARCHAR(255),
  Status VARCHAR(255),
  Note LONGTEXT,
  `DueNow` DECIMAL(19,4) DEFAULT 0,
  `Current` DECIMAL(19,4) DEFAULT 0,
  `30Day` DECIMAL(19,4) DEFAULT 0,
  `60Day` DECIMAL(19,4) DEFAULT 0,
  `90Day` DECIMAL(19,4) DEFAULT 0,
  `120Day` DECIMAL(19,4) DEFAULT 0,
  InsDueNow DECIMAL(19,4) DEFAULT 0,
  InsCurrent DECIMAL(19,4) DEFAULT 0,
  Ins30Day DECIMAL(19,4) DEFAULT 0,
  Ins60Day DECIMAL(19,4) DEFAULT 0,
  Ins90Day DECIMAL(19,4) DEFAULT 0,
  Ins120Day DECIMAL(19,4) DEFAULT 0,
  FamilyPostDatedPaymentSum DECIMAL(19,4) DEFAULT 0,
  TagType INT DEFAULT 0,
  LastTagged DATETIME,
  PRIMARY KEY (ID),
  KEY (SnapshotID)
);

-- What each policy's insurance payments (code 75) applied to each treatment, a credit (negative).
CREATE VIEW dpms_ins_paid AS
    SELECT t.AppToTxNumber AS TxNumber, pay.InsPolID AS PolID, SUM(t.Amount) AS Paid
    FROM tArApplyTo t JOIN tAR pay ON pay.ARTransNumber = t.ArTransNumber
    WHERE pay.ARCode = 75 GROUP BY t.AppToTxNumber, pay.InsPolID;

DELIMITER //

-- Fills the temporary table dpms_age (FamilyID, PatientID, PolID, B00 .. B120) for one family
-- (or every family when Family is NULL) as of the day OnDay. PolID 0 is the patient's own part.
CREATE PROCEDURE dpms_ageing(IN OnDay DATETIME, IN Family INT)
BEGIN
    DECLARE d DATETIME DEFAULT IFNULL(OnDay, NOW());
    DROP TEMPORARY TABLE IF EXISTS dpms_age_lines;
    DROP TEMPORARY TABLE IF EXISTS dpms_age;
    CREATE TEMPORARY TABLE dpms_age_lines (FamilyID INT, PatientID INT, PolID INT, Age INT, Amount DECIMAL(19,4));
    INSERT INTO dpms_age_lines
        SELECT p.PatsBillPartyNumber, a.ARPatsNumber, 0, DATEDIFF(d, a.ARRecordDate), a.ARAmount
        FROM tAR a JOIN tPats p ON p.PatsNumber = a.ARPatsNumber
        LEFT JOIN tARSubTypes st ON st.ARCode = a.ARCode AND st.ARType = a.ARType
        WHERE a.ARRecordDate < DATE(d) + INTERVAL 1 DAY AND IFNULL(st.AmountFactor, 1) <> 0
          AND (Family IS NULL OR p.PatsBillPartyNumber = Family);
    INSERT INTO dpms_age_lines
        SELECT p.PatsBillPartyNumber, c.PatsNumber, IFNULL(c.PrimaryInsPol, 0), DATEDIFF(d, IFNULL(dpms_textdate(cd.ProcedureDate), c.FilingDateTime)),
               cd.AmtExpected + IFNULL(pd.Paid, 0)
        FROM tInsuranceInitialClaimDetails cd
        JOIN tInsuranceInitialClaim c ON c.ClaimNumber = cd.ProcedureClaimNum
        JOIN tPats p ON p.PatsNumber = c.PatsNumber
        LEFT JOIN dpms_ins_paid pd ON pd.TxNumber = cd.ProcedureTxNumber AND pd.PolID = c.PrimaryInsPol
        WHERE IFNULL(cd.ClaimProcedureDenied, 0) = 0 AND cd.AmtExpected + IFNULL(pd.Paid, 0) > 0
          AND (Family IS NULL OR p.PatsBillPartyNumber = Family);
    INSERT INTO dpms_age_lines
        SELECT FamilyID, PatientID, 0, Age, -Amount FROM (SELECT * FROM dpms_age_lines WHERE PolID <> 0) ins;
    CREATE TEMPORARY TABLE dpms_age AS
        SELECT FamilyID, PatientID, PolID,
               SUM(IF(Amount > 0 AND Age < 30, Amount, 0)) AS B00,
               SUM(IF(Amount > 0 AND Age >= 30 AND Age < 60, Amount, 0)) AS B30,
               SUM(IF(Amount > 0 AND Age >= 60 AND Age < 90, Amount, 0)) AS B60,
               SUM(IF(Amount > 0 AND Age >= 90 AND Age < 120, Amount, 0)) AS B90,
               SUM(IF(Amount > 0 AND Age >= 120, Amount, 0)) AS B120,
               -SUM(IF(Amount < 0, Amount, 0)) AS Cr
        FROM dpms_age_lines GROUP BY FamilyID, PatientID, PolID;
    -- Credits come off the oldest bucket first.
    UPDATE dpms_age SET Cr = Cr - (@t := LEAST(B120, Cr)), B120 = B120 - @t;
    UPDATE dpms_age SET Cr = Cr - (@t := LEAST(B90, Cr)), B90 = B90 - @t;
    UPDATE dpms_age SET Cr = Cr - (@t := LEAST(B60, Cr)), B60 = B60 - @t;
    UPDATE dpms_age SET Cr = Cr - (@t := LEAST(B30, Cr)), B30 = B30 - @t;
    UPDATE dpms_age SET B00 = B00 - Cr, Cr = 0;
    DROP TEMPORARY TABLE dpms_age_lines;
END //

-- One bucket of one patient's ageing as of the day, worked out as dpms_ageing does: Pol 0 is
-- the patient's own part, a policy id that policy's part, -1 all policies together; Which is
-- 0, 30, 60, 90 or 120 for a bucket and -1 for the total. It only reads, so a procedure that
-- uses it reports no rows for it.
CREATE FUNCTION dpms_bucket(Pat INT, Pol INT, Which INT, OnDay DATETIME) RETURNS DECIMAL(19,4) READS SQL DATA
    -- One query with no SELECT ... INTO, since every row a statement inside a procedure touches
    -- (a SELECT INTO too) adds to the count the call reports.
    RETURN (SELECT CASE Which
                     WHEN 120 THEN GREATEST(z.b120 - z.cr, 0)
                     WHEN 90 THEN GREATEST(z.b90 - GREATEST(z.cr - z.b120, 0), 0)
                     WHEN 60 THEN GREATEST(z.b60 - GREATEST(z.cr - z.b120 - z.b90, 0), 0)
                     WHEN 30 THEN GREATEST(z.b30 - GREATEST(z.cr - z.b120 - z.b90 - z.b60, 0), 0)
                     WHEN 0 THEN z.b00 - GREATEST(z.cr - z.b120 - z.b90 - z.b60 - z.b30, 0)
                     ELSE z.b00 + z.b30 + z.b60 + z.b90 + z.b120 - z.cr END
      FROM (SELECT IFNULL(SUM(IF(x.Amount > 0 AND x.Age < 30, x.Amount, 0)), 0) AS b00,
                   IFNULL(SUM(IF(x.Amount > 0 AND x.Age >= 30 AND x.Age < 60, x.Amount, 0)), 0) AS b30,
                   IFNULL(SUM(IF(x.Amount > 0 AND x.Age >= 60 AND x.Age < 90, x.Amount, 0)), 0) AS b60,
                   IFNULL(SUM(IF(x.Amount > 0 AND x.Age >= 90 AND x.Age < 120, x.Amount, 0)), 0) AS b90,
                   IFNULL(SUM(IF(x.Amount > 0 AND x.Age >= 120, x.Amount, 0)), 0) AS b120,
                   IFNULL(-SUM(IF(x.Amount < 0, x.Amount, 0)), 0) AS cr
              FROM (SELECT DATEDIFF(OnDay, a.ARRecordDate) AS Age, a.ARAmount AS Amount
                      FROM tAR a LEFT JOIN tARSubTypes st ON st.ARCode = a.ARCode AND st.ARType = a.ARType
                     WHERE Pol = 0 AND a.ARPatsNumber = Pat AND a.ARRecordDate <= OnDay AND IFNULL(st.AmountFactor, 1) <> 0
                    UNION ALL
                    SELECT DATEDIFF(OnDay, IFNULL(dpms_textdate(cd.ProcedureDate), c.FilingDateTime)),
                           IF(Pol = 0, -1, 1) * (cd.AmtExpected + IFNULL(pd.Paid, 0))
                      FROM tInsuranceInitialClaimDetails cd
                      JOIN tInsuranceInitialClaim c ON c.ClaimNumber = cd.ProcedureClaimNum
                      LEFT JOIN dpms_ins_paid pd ON pd.TxNumber = cd.ProcedureTxNumber AND pd.PolID = c.PrimaryInsPol
                     WHERE c.PatsNumber = Pat AND (Pol IN (0, -1) OR c.PrimaryInsPol = Pol)
                       AND IFNULL(cd.ClaimProcedureDenied, 0) = 0 AND cd.AmtExpected + IFNULL(pd.Paid, 0) > 0) x) z) //

-- Brings tAgeing up to date (one row per patient). It changes only rows whose figures moved, and
-- all its work is in these three statements, so the call reports just the rows it changed: a
-- second run right after reports none (AgeingUpdater repeats it until then).
CREATE PROCEDURE usp_Update_Ageing_ByFamily(IN `All` TINYINT(1))
BEGIN
    DELETE FROM tAgeing WHERE PatientID NOT IN (SELECT PatsNumber FROM tPats);
    INSERT IGNORE INTO tAgeing (FamilyID, PatientID) SELECT p.PatsBillPartyNumber, p.PatsNumber FROM tPats p;
    UPDATE tAgeing t
    JOIN (SELECT p.PatsBillPartyNumber AS FamilyID, p.PatsNumber AS PatientID,
                 dpms_bucket(p.PatsNumber, 0, -1, NOW()) AS FamDueNow, dpms_bucket(p.PatsNumber, 0, 0, NOW()) AS FamCurrent,
                 dpms_bucket(p.PatsNumber, 0, 30, NOW()) AS Fam30Day, dpms_bucket(p.PatsNumber, 0, 60, NOW()) AS Fam60Day,
                 dpms_bucket(p.PatsNumber, 0, 90, NOW()) AS Fam90Day, dpms_bucket(p.PatsNumber, 0, 120, NOW()) AS Fam120Day,
                 dpms_bucket(p.PatsNumber, -1, -1, NOW()) AS InsDueNow, dpms_bucket(p.PatsNumber, -1, 0, NOW()) AS InsCurrent,
                 dpms_bucket(p.PatsNumber, -1, 30, NOW()) AS Ins30Day, dpms_bucket(p.PatsNumber, -1, 60, NOW()) AS Ins60Day,
                 dpms_bucket(p.PatsNumber, -1, 90, NOW()) AS Ins90Day, dpms_bucket(p.PatsNumber, -1, 120, NOW()) AS Ins120Day,
                 (SELECT MAX(a.ARRecordDate) FROM tAR a WHERE a.ARPatsNumber = p.PatsNumber AND a.ARAmount < 0 AND a.ARCode IN (74, 75, 92)) AS LastPdDate,
                 IFNULL((SELECT -a.ARAmount FROM tAR a WHERE a.ARPatsNumber = p.PatsNumber AND a.ARAmount < 0 AND a.ARCode IN (74, 75, 92)
                         ORDER BY a.ARRecordDate DESC, a.ARTransNumber DESC LIMIT 1), 0) AS LastPdAmt
          FROM tPats p) s ON s.PatientID = t.PatientID
    SET t.FamilyID = s.FamilyID, t.FamDueNow = s.FamDueNow, t.FamCurrent = s.FamCurrent, t.Fam30Day = s.Fam30Day,
        t.Fam60Day = s.Fam60Day, t.Fam90Day = s.Fam90Day, t.Fam120Day = s.Fam120Day, t.InsDueNow = s.InsDueNow,
        t.InsCurrent = s.InsCurrent, t.Ins30Day = s.Ins30Day, t.Ins60Day = s.Ins60Day, t.Ins90Day = s.Ins90Day,
        t.Ins120Day = s.Ins120Day, t.LastPdDate = s.LastPdDate, t.LastPdAmt = s.LastPdAmt, t.dtmodfd = NOW()
    WHERE NOT (t.FamilyID <=> s.FamilyID AND t.FamDueNow <=> s.FamDueNow AND t.FamCurrent <=> s.FamCurrent
               AND t.Fam30Day <=> s.Fam30Day AND t.Fam60Day <=> s.Fam60Day AND t.Fam90Day <=> s.Fam90Day
               AND t.Fam120Day <=> s.Fam120Day AND t.InsDueNow <=> s.InsDueNow AND t.InsCurrent <=> s.InsCurrent
               AND t.Ins30Day <=> s.Ins30Day AND t.Ins60Day <=> s.Ins60Day AND t.Ins90Day <=> s.Ins90Day
               AND t.Ins120Day <=> s.Ins120Day AND t.LastPdDate <=> s.LastPdDate AND t.LastPdAmt <=> s.LastPdAmt);
END //

-- Every patient's ageing as of the day: one row for the patient's own part (polid 0) and one
-- for each policy that still expects money, with the family's contact and the next appointment.
CREATE PROCEDURE usp_AgeingUtility(IN EffectiveDate DATETIME)
BEGIN
    CALL dpms_ageing(EffectiveDate, NULL);
    SELECT g.FamilyID, g.PatientID, g.PolID AS polid, IFNULL(ic.CarrierName, '') AS CarrierName,
           dpms_money(g.B00 + g.B30 + g.B60 + g.B90 + g.B120) AS DueNow, dpms_money(g.B00) AS `Current`,
           dpms_money(g.B30) AS `30Day`, dpms_money(g.B60) AS `60Day`, dpms_money(g.B90) AS `90Day`, dpms_money(g.B120) AS `120Day`,
           CASE WHEN g.B120 > 0 THEN '120 Days' WHEN g.B90 > 0 THEN '90 Days' WHEN g.B60 > 0 THEN '60 Days'
                WHEN g.B30 > 0 THEN '30 Days' ELSE 'Current' END AS Status,
           CONCAT(IFNULL(bp.BillPartyLastName, ''), ', ', IFNULL(bp.BillPartyFirstName, '')) AS BillParty,
           bp.BillPartyHomePhone, bp.BillPartyWorkPhone, p.PatsOfficeAccount AS Chart,
           CONCAT(IFNULL(p.PatsLastName, ''), ', ', IFNULL(p.PatsFirstName, '')) AS Patient, p.PatsHomePhone, p.PatsWorkPhone,
           (SELECT MIN(a.dtappt) FROM tAppt a WHERE a.PatsNumber = g.PatientID AND a.dtappt > IFNULL(EffectiveDate, NOW())) AS NextAppt,
           (SELECT MAX(a.ARRecordDate) FROM tAR a WHERE a.ARPatsNumber = g.PatientID AND a.ARAmount < 0 AND a.ARCode IN (74, 75, 92)) AS LastPdDate,
           dpms_money(IFNULL((SELECT -a.ARAmount FROM tAR a WHERE a.ARPatsNumber = g.PatientID AND a.ARAmount < 0 AND a.ARCode IN (74, 75, 92)
                   ORDER BY a.ARRecordDate DESC, a.ARTransNumber DESC LIMIT 1), 0)) AS LastPdAmt
    FROM dpms_age g
    JOIN tPats p ON p.PatsNumber = g.PatientID
    LEFT JOIN tBillParty bp ON bp.BillPartyNumber = g.FamilyID
    LEFT JOIN tInsurancePol pol ON pol.PolicyID = g.PolID
    LEFT JOIN tInsuranceCarrier ic ON ic.CarrierID = pol.PolCarrierID
    WHERE g.B00 <> 0 OR g.B30 <> 0 OR g.B60 <> 0 OR g.B90 <> 0 OR g.B120 <> 0
    ORDER BY g.FamilyID, g.PatientID, g.PolID;
    DROP TEMPORARY TABLE dpms_age;
END //

-- The collections list as it stands now (snapshot 0): one row per family that owes money.
CREATE PROCEDURE usp_AgeingUtility_Collections_GetCurrentSnapshot()
BEGIN
    CALL dpms_ageing(NOW(), NULL);
    SELECT dpms_int(0) AS ID, dpms_int(0) AS SnapshotID, g.FamilyID, dpms_int(MIN(g.PatientID)) AS PatientID,
           CONCAT(IFNULL(bp.BillPartyLastName, ''), ', ', IFNULL(bp.BillPartyFirstName, '')) AS BillPartyName,
           bp.BillPartyHomePhone AS HomePhone, bp.BillPartyWorkPhone AS WorkPhone, bp.BillPartyWorkExt AS WorkExt,
           bp.BillPartyCellPhone AS CellPhone, bp.BillPartyEMail AS Email,
           CASE WHEN SUM(g.B120) > 0 THEN '120 Days' WHEN SUM(g.B90) > 0 THEN '90 Days' WHEN SUM(g.B60) > 0 THEN '60 Days'
                WHEN SUM(g.B30) > 0 THEN '30 Days' ELSE 'Current' END AS Status, '' AS Note,
           dpms_money(SUM(IF(g.PolID = 0, g.B00 + g.B30 + g.B60 + g.B90 + g.B120, 0))) AS DueNow,
           dpms_money(SUM(IF(g.PolID = 0, g.B00, 0))) AS `Current`, dpms_money(SUM(IF(g.PolID = 0, g.B30, 0))) AS `30Day`,
           dpms_money(SUM(IF(g.PolID = 0, g.B60, 0))) AS `60Day`, dpms_money(SUM(IF(g.PolID = 0, g.B90, 0))) AS `90Day`,
           dpms_money(SUM(IF(g.PolID = 0, g.B120, 0))) AS `120Day`,
           dpms_money(SUM(IF(g.PolID <> 0, g.B00 + g.B30 + g.B60 + g.B90 + g.B120, 0))) AS InsDueNow,
           dpms_money(SUM(IF(g.PolID <> 0, g.B00, 0))) AS InsCurrent, dpms_money(SUM(IF(g.PolID <> 0, g.B30, 0))) AS Ins30Day,
           dpms_money(SUM(IF(g.PolID <> 0, g.B60, 0))) AS Ins60Day, dpms_money(SUM(IF(g.PolID <> 0, g.B90, 0))) AS Ins90Day,
           dpms_money(SUM(IF(g.PolID <> 0, g.B120, 0))) AS Ins120Day,
           dpms_money(SUM(IF(g.PolID = 0, g.B00 + g.B30 + g.B60 + g.B90 + g.B120, 0))) AS SnapshotDueNow,
           dpms_money(SUM(IF(g.PolID = 0, g.B00, 0))) AS SnapshotCurrent, dpms_money(SUM(IF(g.PolID = 0, g.B30, 0))) AS Snapshot30Day,
           dpms_money(SUM(IF(g.PolID = 0, g.B60, 0))) AS Snapshot60Day, dpms_money(SUM(IF(g.PolID = 0, g.B90, 0))) AS Snapshot90Day,
           dpms_money(SUM(IF(g.PolID = 0, g.B120, 0))) AS Snapshot120Day,
           dpms_money(IFNULL((SELECT -SUM(a.ARAmount) FROM tAR a JOIN tPats x ON x.PatsNumber = a.ARPatsNumber
                              WHERE x.PatsBillPartyNumber = g.FamilyID AND a.ARCode = 106 AND a.ARRecordDate > NOW()), 0)) AS FamilyPostDatedPaymentSum,
           dpms_int(0) AS TagType, dpms_int(0) AS TageType, dpms_date(NOW()) AS LastTagged
    FROM dpms_age g
    LEFT JOIN tBillParty bp ON bp.BillPartyNumber = g.FamilyID
    GROUP BY g.FamilyID
    HAVING SUM(g.B00 + g.B30 + g.B60 + g.B90 + g.B120) <> 0;
    DROP TEMPORARY TABLE dpms_age;
END //

-- The rows of a stored snapshot, with the families' ageing as it stands now beside them;
-- without a snapshot, the list as it stands now. A row never tagged carries the snapshot's date
-- as LastTagged (the list's DataRow reader reads it as a DateTime).
CREATE PROCEDURE usp_AgeingUtility_Collections(IN SnapshotHeaderID INT)
proc: BEGIN
    IF SnapshotHeaderID IS NULL THEN
        CALL usp_AgeingUtility_Collections_GetCurrentSnapshot();
        LEAVE proc;
    END IF;
    CALL dpms_ageing(NOW(), NULL);
    SELECT s.ID, s.SnapshotID, s.FamilyID, s.PatientID, s.BillPartyName, s.HomePhone, s.WorkPhone, s.WorkExt, s.CellPhone, s.Email,
           s.Status, s.Note,
           dpms_money(IFNULL(SUM(IF(g.PolID = 0, g.B00 + g.B30 + g.B60 + g.B90 + g.B120, 0)), 0)) AS DueNow,
           dpms_money(IFNULL(SUM(IF(g.PolID = 0, g.B00, 0)), 0)) AS `Current`, dpms_money(IFNULL(SUM(IF(g.PolID = 0, g.B30, 0)), 0)) AS `30Day`,
           dpms_money(IFNULL(SUM(IF(g.PolID = 0, g.B60, 0)), 0)) AS `60Day`, dpms_money(IFNULL(SUM(IF(g.PolID = 0, g.B90, 0)), 0)) AS `90Day`,
           dpms_money(IFNULL(SUM(IF(g.PolID = 0, g.B120, 0)), 0)) AS `120Day`,
           dpms_money(IFNULL(SUM(IF(g.PolID <> 0, g.B00 + g.B30 + g.B60 + g.B90 + g.B120, 0)), 0)) AS InsDueNow,
           dpms_money(IFNULL(SUM(IF(g.PolID <> 0, g.B00, 0)), 0)) AS InsCurrent, dpms_money(IFNULL(SUM(IF(g.PolID <> 0, g.B30, 0)), 0)) AS Ins30Day,
           dpms_money(IFNULL(SUM(IF(g.PolID <> 0, g.B60, 0)), 0)) AS Ins60Day, dpms_money(IFNULL(SUM(IF(g.PolID <> 0, g.B90, 0)), 0)) AS Ins90Day,
           dpms_money(IFNULL(SUM(IF(g.PolID <> 0, g.B120, 0)), 0)) AS Ins120Day,
           s.DueNow AS SnapshotDueNow, s.`Current` AS SnapshotCurrent, s.`30Day` AS Snapshot30Day, s.`60Day` AS Snapshot60Day,
           s.`90Day` AS Snapshot90Day, s.`120Day` AS Snapshot120Day, s.FamilyPostDatedPaymentSum,
           s.TagType, s.TagType AS TageType, dpms_date(IFNULL(s.LastTagged, h.SnapshotDate)) AS LastTagged
    FROM tAgeingSnapshotDetail s
    JOIN tAgeingSnapshotHeader h ON h.SnapshotID = s.SnapshotID
    LEFT JOIN dpms_age g ON g.FamilyID = s.FamilyID
    WHERE s.SnapshotID = SnapshotHeaderID
    GROUP BY s.ID;
    DROP TEMPORARY TABLE dpms_age;
END //

-- One header when an id is given, else all of them, newest first.
CREATE PROCEDURE usp_AgeingUtility_Collections_GetSnapshotHeaders(IN SnapshotHeaderID INT)
BEGIN
    SELECT h.SnapshotID, h.SnapshotDate, h.SnapshotUserID FROM tAgeingSnapshotHeader h
    WHERE SnapshotHeaderID IS NULL OR h.SnapshotID = SnapshotHeaderID
    ORDER BY h.SnapshotDate DESC, h.SnapshotID DESC;
END //

-- Stores the current collections list as a new snapshot and returns its header.
CREATE PROCEDURE usp_AgeingUtility_Collections_TakeSnapshot(IN UserID VARCHAR(255))
BEGIN
    DECLARE id INT;
    INSERT INTO tAgeingSnapshotHeader (SnapshotDate, SnapshotUserID) VALUES (NOW(), UserID);
    SET id = LAST_INSERT_ID();
    CALL dpms_ageing(NOW(), NULL);
    INSERT INTO tAgeingSnapshotDetail (SnapshotID, FamilyID, PatientID, BillPartyName, HomePhone, WorkPhone, WorkExt, CellPhone, Email,
        Status, Note, DueNow, `Current`, `30Day`, `60Day`, `90Day`, `120Day`, InsDueNow, InsCurrent, Ins30Day, Ins60Day, Ins90Day, Ins120Day)
    SELECT id, g.FamilyID, MIN(g.PatientID), CONCAT(IFNULL(bp.BillPartyLastName, ''), ', ', IFNULL(bp.BillPartyFirstName, '')),
           bp.BillPartyHomePhone, bp.BillPartyWorkPhone, bp.BillPartyWorkExt, bp.BillPartyCellPhone, bp.BillPartyEMail,
           CASE WHEN SUM(g.B120) > 0 THEN '120 Days' WHEN SUM(g.B90) > 0 THEN '90 Days' WHEN SUM(g.B60) > 0 THEN '60 Days'
                WHEN SUM(g.B30) > 0 THEN '30 Days' ELSE 'Current' END, '',
           SUM(IF(g.PolID = 0, g.B00 + g.B30 + g.B60 + g.B90 + g.B120, 0)), SUM(IF(g.PolID = 0, g.B00, 0)), SUM(IF(g.PolID = 0, g.B30, 0)),
           SUM(IF(g.PolID = 0, g.B60, 0)), SUM(IF(g.PolID = 0, g.B90, 0)), SUM(IF(g.PolID = 0, g.B120, 0)),
           SUM(IF(g.PolID <> 0, g.B00 + g.B30 + g.B60 + g.B90 + g.B120, 0)), SUM(IF(g.PolID <> 0, g.B00, 0)), SUM(IF(g.PolID <> 0, g.B30, 0)),
           SUM(IF(g.PolID <> 0, g.B60, 0)), SUM(IF(g.PolID <> 0, g.B90, 0)), SUM(IF(g.PolID <> 0, g.B120, 0))
    FROM dpms_age g LEFT JOIN tBillParty bp ON bp.BillPartyNumber = g.FamilyID
    GROUP BY g.FamilyID
    HAVING SUM(g.B00 + g.B30 + g.B60 + g.B90 + g.B120) <> 0;
    DROP TEMPORARY TABLE dpms_age;
    SELECT h.SnapshotID, h.SnapshotDate, h.SnapshotUserID FROM tAgeingSnapshotHeader h WHERE h.SnapshotID = id;
END //

CREATE PROCEDURE usp_AgeingUtility_Collections_UpdateTag(IN ID INT, IN TagType INT)
BEGIN
    UPDATE tAgeingSnapshotDetail SET tAgeingSnapshotDetail.TagType = TagType, LastTagged = NOW()
    WHERE tAgeingSnapshotDetail.ID = ID;
END //

-- Carries the tags of the earlier snapshot over to the same families in the later one.
CREATE PROCEDURE usp_AgeingUtility_Collections_ImportTag(IN CurrentTag INT, IN PreviousTag INT)
BEGIN
    UPDATE tAgeingSnapshotDetail cur
    JOIN tAgeingSnapshotDetail prev ON prev.FamilyID = cur.FamilyID AND prev.SnapshotID = PreviousTag
    SET cur.TagType = prev.TagType, cur.LastTagged = prev.LastTagged, cur.Note = prev.Note
    WHERE cur.SnapshotID = CurrentTag;
END //

-- A charge turned over to collections (its row in tTurnOverToCollectionsHistory, which Collector
-- writes) is of type 2, which the collections entry lists (Collector.ViewToEntry); when the row
-- goes, the charge gets back the type it had before.
CREATE TRIGGER dpms_collections_in AFTER INSERT ON tTurnOverToCollectionsHistory FOR EACH ROW
    UPDATE tAR SET ARType = 2 WHERE ARTransNumber = NEW.ArTransNumber //

CREATE TRIGGER dpms_collections_out AFTER DELETE ON tTurnOverToCollectionsHistory FOR EACH ROW
    UPDATE tAR SET ARType = OLD.ARTypeBeforeCollections WHERE ARTransNumber = OLD.ArTransNumber //

-- Statements: one row per family that owes money (and does not suppress statements), then the
-- ledger lines of those families since their last statement (or the last 90 days), in the order
-- the statement shows them (by day, then patient), which is the order StatementService adds them
-- to its running balance in.
CREATE PROCEDURE usp_Statements_2019()
BEGIN
    CALL dpms_ageing(NOW(), NULL);
    DROP TEMPORARY TABLE IF EXISTS dpms_stmt;
    CREATE TEMPORARY TABLE dpms_stmt AS
        SELECT g.FamilyID, MIN(g.PatientID) AS APatientId,
               SUM(IF(g.PolID = 0, g.B00 + g.B30 + g.B60 + g.B90 + g.B120, 0)) AS Fam,
               SUM(IF(g.PolID = 0, g.B00, 0)) AS C00, SUM(IF(g.PolID = 0, g.B30, 0)) AS C30, SUM(IF(g.PolID = 0, g.B60, 0)) AS C60,
               SUM(IF(g.PolID = 0, g.B90, 0)) AS C90, SUM(IF(g.PolID = 0, g.B120, 0)) AS C120,
               SUM(IF(g.PolID <> 0, g.B00 + g.B30 + g.B60 + g.B90 + g.B120, 0)) AS Ins
        FROM dpms_age g GROUP BY g.FamilyID;
    DROP TEMPORARY TABLE dpms_age;
    SELECT CONCAT(IFNULL(bp.BillPartyFirstName, ''), ' ', IFNULL(bp.BillPartyLastName, '')) AS BillPartyName,
           s.FamilyID, dpms_int(s.APatientId) AS APatientId,
           dpms_money(GREATEST(s.Fam, 0)) AS AmountDue, dpms_money(s.C120) AS Ageing120, dpms_money(s.C90) AS Ageing90,
           dpms_money(s.C60) AS Ageing60, dpms_money(s.C30) AS Ageing30, dpms_money(s.C00) AS AgeingCurrent,
           dpms_money(s.Fam + s.Ins) AS AgeingDueNow, dpms_money(s.Ins) AS InsAgeingDueNow,
           bp.BillPartyAddress1, bp.BillPartyAddress2, bp.BillPartyCity, bp.BillPartyState, bp.BillPartyZip,
           (SELECT MAX(ll.LetLogDate) FROM tLetterLog ll WHERE ll.EntityID = s.FamilyID AND ll.LetLogLetterID = 100) AS LastStatementDate,
           c.ConfigOfficeName AS OfficeName, c.ConfigOfficeAddress1 AS OfficeAddress1, c.ConfigOfficeAddress2 AS OfficeAddress2,
           c.ConfigOfficeCity AS OfficeCity, c.ConfigOfficeState AS OfficeState, c.ConfigOfficeZIP AS OfficeZip
    FROM dpms_stmt s
    JOIN tBillParty bp ON bp.BillPartyNumber = s.FamilyID AND IFNULL(bp.BPSupressStatements, 0) = 0
    LEFT JOIN tConfig c ON c.OfficeID = (SELECT MIN(OfficeID) FROM tConfig)
    WHERE s.Fam > 0
    ORDER BY s.FamilyID;
    SELECT a.ARAmount, a.ARRecordDate, IFNULL(st.CodeDesc, CONCAT('Code ', a.ARCode)) AS Description,
           CONCAT(IFNULL(p.PatsFirstName, ''), ' ', IFNULL(p.PatsLastName, '')) AS PatientName, p.PatsBillPartyNumber AS FamilyId
    FROM tAR a
    JOIN tPats p ON p.PatsNumber = a.ARPatsNumber
    JOIN tBillParty bp ON bp.BillPartyNumber = p.PatsBillPartyNumber AND IFNULL(bp.BPSupressStatements, 0) = 0
    LEFT JOIN tARSubTypes st ON st.ARCode = a.ARCode AND st.ARType = a.ARType
    WHERE p.PatsBillPartyNumber IN (SELECT FamilyID FROM dpms_stmt WHERE Fam > 0)
      AND IFNULL(st.AmountFactor, 1) <> 0
      AND a.ARRecordDate >= IFNULL((SELECT MAX(ll.LetLogDate) FROM tLetterLog ll WHERE ll.EntityID = p.PatsBillPartyNumber AND ll.LetLogLetterID = 100),
                                   NOW() - INTERVAL 90 DAY)
    ORDER BY p.PatsBillPartyNumber, DATE(a.ARRecordDate), PatientName, a.ARRecordDate, a.ARTransNumber;
    DROP TEMPORARY TABLE dpms_stmt;
END //

DELIMITER ;
