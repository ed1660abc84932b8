-- Procedures of the ledger, the insurance screens and the end of day.
-- Money applied to a charge is in tArApplyTo (ArTransNumber pays AppToArTrans, for treatment
-- AppToTxNumber, or with none, as a doctor discount, for the charge's treatment), as a credit
-- (negative): a line's balance is its amount plus what was applied to it less what it applied
-- (a payment's or discount's, and an EFT return's, which applies back to the charges its payment
-- had paid), none where its kind carries no money (tARSubTypes.AmountFactor 0: a claim, a note),
-- so that the lines add up to the ageing's Due Now; a charge's treatment is found through tARTxLookup;
-- insurance expected on a charge's treatment is in the claim details (AmtExpected; the detail's
-- ARTransNumber is the claim's line), less what the policy's insurance payments applied to the
-- treatment (dpms_ins_paid, as Post Check posts them).

-- What was applied to each treatment (by its number, or to its charge without one), the discounts
-- (codes 3, 47) and the payments apart; the ledger's and the treatment scanner's treatment figures.
CREATE VIEW dpms_tx_applied AS
    SELECT IFNULL(t.AppToTxNumber, tl.TxNumber) AS TxNumber, SUM(IF(a.ARCode IN (3, 47), t.Amount, 0)) AS Discounts,
           SUM(IF(a.ARCode NOT IN (3, 47), t.Amount, 0)) AS Payments, SUM(t.Amount) AS Applied
    FROM tArApplyTo t LEFT JOIN tAR a ON a.ARTransNumber = t.ArTransNumber
    LEFT JOIN tARTxLookup tl ON t.AppToTxNumber IS NULL AND tl.ARTransNumber = t.AppToArTrans
    GROUP BY IFNULL(t.AppToTxNumber, tl.TxNumber);

DELIMITER //

-- The family's ledger in nine result sets, in the order FinInfoFactory reads them: ledger
-- lines, treatment charges, applied amounts, ageing, appointments, members, policies,
-- insurance per treatment and the last end-of-day header. With AgeOnly only the ageing set
-- carries rows.
CREATE PROCEDURE usp_Financials_v6(IN FamilyID INT, IN Debug TINYINT(1), IN AgeOnly TINYINT(1))
BEGIN
    DECLARE ao TINYINT DEFAULT IFNULL(AgeOnly, 0);
    -- 1. ledger lines
    SELECT a.ARTransNumber AS ArTransNumber, a.ARPatsNumber AS PatNum,
           CONCAT(IFNULL(p.PatsFirstName, ''), ' ', IFNULL(p.PatsLastName, '')) AS PatName,
           a.ARRecordDate AS ArRecordDate, a.ARCode AS ArCode, a.ARType AS ArType, a.ARReference AS ArReference,
           a.ARAmount AS ArAmount, IFNULL(a.AdjLine, 0) AS AdjLine, IFNULL(a.ARAuxRef1, 0) AS ARAuxRef1,
           IFNULL(a.InsPolID, 0) AS PolID, dpms_bit(IFNULL(a.EODHeader, 0) > 0) AS IsPosted, IFNULL(a.Color, 0) AS RowColor,
           dpms_money(IF(IFNULL(st.AmountFactor, 1) <> 0, a.ARAmount + IFNULL(ap.Applied, 0) - IFNULL(pd.Paid, 0) - IFNULL(ins.Expected, 0), 0)) AS FamBalance,
           dpms_money(IF(IFNULL(st.AmountFactor, 1) <> 0, IFNULL(ins.Expected, 0), 0)) AS InsBalance,
           dpms_money(IF(IFNULL(st.AmountFactor, 1) <> 0, a.ARAmount + IFNULL(ap.Applied, 0) - IFNULL(pd.Paid, 0), 0)) AS ChgBalance,
           IFNULL(a.NonFinAmt, 0) AS NonFinAmt, IFNULL(a.EODHeader, 0) AS EODHeader
    FROM tAR a
    JOIN tPats p ON p.PatsNumber = a.ARPatsNumber
    LEFT JOIN tARSubTypes st ON st.ARCode = a.ARCode AND st.ARType = a.ARType
    LEFT JOIN (SELECT t.AppToArTrans, SUM(t.Amount) AS Applied FROM tArApplyTo t GROUP BY t.AppToArTrans) ap ON ap.AppToArTrans = a.ARTransNumber
    LEFT JOIN (SELECT t.ArTransNumber, SUM(t.Amount) AS Paid FROM tArApplyTo t GROUP BY t.ArTransNumber) pd ON pd.ArTransNumber = a.ARTransNumber
    LEFT JOIN (SELECT l.ARTransNumber, SUM(GREATEST(cd.AmtExpected + IFNULL(pd.Paid, 0), 0)) AS Expected
               FROM tARTxLookup l JOIN tInsuranceInitialClaimDetails cd ON cd.ProcedureTxNumber = l.TxNumber
               JOIN tInsuranceInitialClaim c ON c.ClaimNumber = cd.ProcedureClaimNum
               LEFT JOIN dpms_ins_paid pd ON pd.TxNumber = cd.ProcedureTxNumber AND pd.PolID = c.PrimaryInsPol
               WHERE IFNULL(cd.ClaimProcedureDenied, 0) = 0
               GROUP BY l.ARTransNumber) ins ON ins.ARTransNumber = a.ARTransNumber
    WHERE p.PatsBillPartyNumber = FamilyID AND ao = 0
    ORDER BY a.ARRecordDate, a.ARTransNumber;
    -- 2. treatment charged on the ledger
    SELECT l.ARTransNumber AS ChgNum, tp.TxNumber AS TxNum, tp.TxCompletionDate, tp.TxTooth, IFNULL(tp.TxSurface, 0) AS TxSurface,
           IFNULL(tp.TxProvider, 0) AS Provider, tp.TxAmount AS TxAmt, tp.TxProcNumber AS ProcNumber, tp.TxStatus,
           dpms_money(tp.TxAmount + IFNULL(ap.Applied, 0) - IFNULL(ins.Expected, 0)) AS TxFamBalance,
           dpms_money(IFNULL(ins.Expected, 0)) AS TxInsBalance,
           dpms_money(tp.TxAmount + IFNULL(ap.Applied, 0)) AS TxBalance,
           dpms_money(tp.TxAmount - IFNULL(ins.InsPart, 0)) AS TxFamPortion
    FROM tARTxLookup l
    JOIN tDentalTreatmentPlan tp ON tp.TxNumber = l.TxNumber
    JOIN tPats p ON p.PatsNumber = tp.TxPatsNumber
    LEFT JOIN dpms_tx_applied ap ON ap.TxNumber = tp.TxNumber
    LEFT JOIN (SELECT cd.ProcedureTxNumber, SUM(IF(IFNULL(cd.ClaimProcedureDenied, 0) = 0,
                                                 GREATEST(cd.AmtExpected + IFNULL(pd.Paid, 0), 0), 0)) AS Expected,
                      SUM(IF(IFNULL(cd.ClaimProcedureDenied, 0) = 0, cd.AmtExpected, 0)) AS InsPart
               FROM tInsuranceInitialClaimDetails cd JOIN tInsuranceInitialClaim c ON c.ClaimNumber = cd.ProcedureClaimNum
               LEFT JOIN dpms_ins_paid pd ON pd.TxNumber = cd.ProcedureTxNumber AND pd.PolID = c.PrimaryInsPol
               GROUP BY cd.ProcedureTxNumber) ins ON ins.ProcedureTxNumber = tp.TxNumber
    WHERE p.PatsBillPartyNumber = FamilyID AND ao = 0;
    -- 3. amounts applied to charges
    SELECT t.AppToArTrans AS ChgNum, t.ArTransNumber AS TranNum, IFNULL(t.AppToTxNumber, 0) AS TxNum,
           IFNULL(pay.InsPolID, 0) AS PolID, dpms_bit(pay.ARCode IN (3, 47)) AS IsDiscount, IFNULL(t.ApplyType, 0) AS ApplyType, t.Amount
    FROM tArApplyTo t
    JOIN tAR pay ON pay.ARTransNumber = t.ArTransNumber
    JOIN tPats p ON p.PatsNumber = pay.ARPatsNumber
    WHERE p.PatsBillPartyNumber = FamilyID AND ao = 0;
    -- 4. ageing, per patient (PolID 0) and per policy
    SELECT x.PolID, x.PatID,
           dpms_bucket(x.PatID, x.PolID, 0, NOW()) AS Bucket00, dpms_bucket(x.PatID, x.PolID, 30, NOW()) AS Bucket30,
           dpms_bucket(x.PatID, x.PolID, 60, NOW()) AS Bucket60, dpms_bucket(x.PatID, x.PolID, 90, NOW()) AS Bucket90,
           dpms_bucket(x.PatID, x.PolID, 120, NOW()) AS Bucket120
    FROM (SELECT 0 AS PolID, p.PatsNumber AS PatID FROM tPats p WHERE p.PatsBillPartyNumber = FamilyID
          UNION
          SELECT pol.PolicyID, pol.PolPatientID FROM tInsurancePol pol JOIN tPats p ON p.PatsNumber = pol.PolPatientID
          WHERE p.PatsBillPartyNumber = FamilyID) x;
    -- 5. appointments
    SELECT a.* FROM tAppt a JOIN tPats p ON p.PatsNumber = a.PatsNumber
    WHERE p.PatsBillPartyNumber = FamilyID AND ao = 0 ORDER BY a.dtappt;
    -- 6. members
    SELECT p.* FROM tPats p WHERE p.PatsBillPartyNumber = FamilyID AND ao = 0 ORDER BY p.PatsNumber;
    -- 7. policies
    SELECT pol.* FROM tInsurancePol pol JOIN tPats p ON p.PatsNumber = pol.PolPatientID
    WHERE p.PatsBillPartyNumber = FamilyID AND ao = 0;
    -- 8. insurance per treatment
    SELECT cd.ARTransNumber AS ChgNum, cd.ProcedureTxNumber AS TxNum, IFNULL(c.PrimaryInsPol, 0) AS PolID, c.ClaimNumber,
           dpms_money(IF(IFNULL(cd.ClaimProcedureDenied, 0) = 0, cd.AmtExpected, 0)) AS InsPortion,
           dpms_money(IFNULL(pd.Paid, 0)) AS Payments, dpms_money(IFNULL(cd.NonFeeSchedDiscount, 0)) AS Discounts,
           dpms_money(IFNULL(cd.NonFeeSchedDiscount, 0)) AS DiscountsExpected,
           dpms_money(IF(IFNULL(cd.ClaimProcedureDenied, 0) = 0, GREATEST(cd.AmtExpected + IFNULL(pd.Paid, 0), 0), 0)) AS InsBalance,
           IFNULL(npr.NPReasonDesc, '') AS NotPayableReason, cd.NotPayableComments
    FROM tInsuranceInitialClaimDetails cd
    JOIN tInsuranceInitialClaim c ON c.ClaimNumber = cd.ProcedureClaimNum
    JOIN tPats p ON p.PatsNumber = c.PatsNumber
    LEFT JOIN dpms_ins_paid pd ON pd.TxNumber = cd.ProcedureTxNumber AND pd.PolID = c.PrimaryInsPol
    LEFT JOIN tNotPayableReasons npr ON npr.NPReasonID = cd.NotPayableReason
    WHERE p.PatsBillPartyNumber = FamilyID AND ao = 0;
    -- 9. the last end of day
    SELECT h.* FROM EndofDayHeader h ORDER BY h.Idn DESC LIMIT 1;
END //

-- The family's insurance in eleven result sets, in the order TIns reads them.
CREATE PROCEDURE usp_Insurance_v1(IN BillPartyNumber INT)
BEGIN
    SELECT p.* FROM tPats p WHERE p.PatsBillPartyNumber = BillPartyNumber ORDER BY p.PatsNumber;
    SELECT pol.* FROM tInsurancePol pol JOIN tPats p ON p.PatsNumber = pol.PolPatientID
    WHERE p.PatsBillPartyNumber = BillPartyNumber;
    SELECT c.* FROM tInsuranceInitialClaim c JOIN tPats p ON p.PatsNumber = c.PatsNumber
    WHERE p.PatsBillPartyNumber = BillPartyNumber ORDER BY c.ClaimNumber;
    SELECT cd.* FROM tInsuranceInitialClaimDetails cd
    JOIN tInsuranceInitialClaim c ON c.ClaimNumber = cd.ProcedureClaimNum
    JOIN tPats p ON p.PatsNumber = c.PatsNumber
    WHERE p.PatsBillPartyNumber = BillPartyNumber ORDER BY cd.ProcedureClaimNum, cd.ProcedureOrder;
    SELECT DISTINCT ic.* FROM tInsuranceCarrier ic
    JOIN tInsurancePol pol ON pol.PolCarrierID = ic.CarrierID
    JOIN tPats p ON p.PatsNumber = pol.PolPatientID
    WHERE p.PatsBillPartyNumber = BillPartyNumber;
    -- claims as the claim list shows them: the first procedure, the number of refiles (later
    -- claims of the same original) and the newest first
    SELECT c.ClaimNumber, c.FilingDateTime AS FilingDate,
           IFNULL((SELECT cd.ProcedureCode FROM tInsuranceInitialClaimDetails cd WHERE cd.ProcedureClaimNum = c.ClaimNumber
                   ORDER BY cd.ProcedureOrder LIMIT 1), '') AS Proc,
           dpms_int((SELECT COUNT(*) FROM tInsuranceInitialClaim r WHERE r.OriginalClaim = c.ClaimNumber AND r.ClaimNumber <> c.ClaimNumber)) AS Refiles,
           c.PatsNumber, IFNULL(c.PrimaryInsPol, 0) AS PolicyID,
           dpms_bigint(ROW_NUMBER() OVER (ORDER BY c.FilingDateTime DESC, c.ClaimNumber DESC)) AS SortRank
    FROM tInsuranceInitialClaim c JOIN tPats p ON p.PatsNumber = c.PatsNumber
    WHERE p.PatsBillPartyNumber = BillPartyNumber;
    SELECT cd.ProcedureClaimNum AS ClaimNumber, cd.ProcedureCode AS ProcCode, IFNULL(tp.TxTooth, '') AS Tooth,
           cd.ProcedureAmount AS Amount, IFNULL(CAST(tp.TxSurface AS CHAR), '') AS Surface, dpms_textdate(cd.ProcedureDate) AS TxDate,
           IFNULL(pc.ProcedureCodeDesc, '') AS `Desc`, cd.ProcedureOrder
    FROM tInsuranceInitialClaimDetails cd
    JOIN tInsuranceInitialClaim c ON c.ClaimNumber = cd.ProcedureClaimNum
    JOIN tPats p ON p.PatsNumber = c.PatsNumber
    LEFT JOIN tDentalTreatmentPlan tp ON tp.TxNumber = cd.ProcedureTxNumber
    LEFT JOIN tInsProcCodes pc ON pc.ProcedureCodeID = cd.ProcedureID
    WHERE p.PatsBillPartyNumber = BillPartyNumber ORDER BY cd.ProcedureClaimNum, cd.ProcedureOrder;
    SELECT DISTINCT cov.* FROM tInsCoverage cov
    JOIN tInsurancePol pol ON pol.PolCoverageID = cov.CoverageID
    JOIN tPats p ON p.PatsNumber = pol.PolPatientID
    WHERE p.PatsBillPartyNumber = BillPartyNumber;
    SELECT DISTINCT fs.* FROM tFeeSchedule fs
    WHERE fs.FeeID IN (SELECT cov.InsFeeSchedule FROM tInsCoverage cov
                       JOIN tInsurancePol pol ON pol.PolCoverageID = cov.CoverageID
                       JOIN tPats p ON p.PatsNumber = pol.PolPatientID
                       WHERE p.PatsBillPartyNumber = BillPartyNumber)
       OR fs.FeeID IN (SELECT p.PatsFeeScheduleID FROM tPats p WHERE p.PatsBillPartyNumber = BillPartyNumber);
    SELECT d.* FROM tInsDeductible d JOIN tInsurancePol pol ON pol.PolicyID = d.PolicyID
    JOIN tPats p ON p.PatsNumber = pol.PolPatientID WHERE p.PatsBillPartyNumber = BillPartyNumber;
    SELECT DISTINCT b.* FROM tInsBenefits b JOIN tInsurancePol pol ON pol.PolCoverageID = b.CoverageID
    JOIN tPats p ON p.PatsNumber = pol.PolPatientID WHERE p.PatsBillPartyNumber = BillPartyNumber;
END //

-- End of day, insurance filing: completed treatment since CurDate not yet filed for a patient
-- with a primary policy, then planned treatment waiting for its pre-authorisation.
CREATE PROCEDURE usp_Claims_PreAuth_And_Initial(IN CurDate DATETIME)
BEGIN
    SELECT tp.TxPatsNumber, p.PatsLastName, p.PatsFirstName, pc.ProcedureCodeDesc, pc.ProcedureCode, p.PatsPrimaryInsPolID,
           dpms_bit(IFNULL(p.PatsMedicaid, 0)) AS IsMedicaid, tp.TxCompletionDate, tp.TxAmount, IFNULL(cov.InsFeeSchedule, 0) AS InsFeeSchedule,
           tp.PreAuthID, dpms_bit(IFNULL(tp.PreAuthDenied, 0)) AS PreAuthDenied, tp.TxNumber, tp.TxDate,
           (SELECT MIN(a.ARRecordDate) FROM tARTxLookup l JOIN tAR a ON a.ARTransNumber = l.ARTransNumber WHERE l.TxNumber = tp.TxNumber) AS ARRecordDate,
           pol.PolCoverageID, tp.TxComments AS Comment
    FROM tDentalTreatmentPlan tp
    JOIN tPats p ON p.PatsNumber = tp.TxPatsNumber
    JOIN tInsurancePol pol ON pol.PolicyID = p.PatsPrimaryInsPolID
    LEFT JOIN tInsCoverage cov ON cov.CoverageID = pol.PolCoverageID
    LEFT JOIN tInsProcCodes pc ON pc.ProcedureCodeID = tp.TxProcNumber
    WHERE tp.TxCompletionDate >= CurDate AND IFNULL(tp.TxInitClaimFiled, 0) = 0 AND IFNULL(pc.Insurance, 1) <> 0
    ORDER BY p.PatsLastName, p.PatsFirstName, tp.TxCompletionDate;
    SELECT tp.TxPatsNumber, p.PatsLastName, p.PatsFirstName, pc.ProcedureCodeDesc, pc.ProcedureCode, p.PatsPrimaryInsPolID,
           dpms_bit(IFNULL(p.PatsMedicaid, 0)) AS IsMedicaid, tp.TxCompletionDate, tp.TxAmount, IFNULL(cov.InsFeeSchedule, 0) AS InsFeeSchedule,
           tp.PreAuthID, dpms_bit(IFNULL(tp.PreAuthDenied, 0)) AS PreAuthDenied, tp.TxNumber, tp.TxDate,
           dpms_date(NULL) AS ARRecordDate, pol.PolCoverageID, tp.TxComments AS Comment
    FROM tDentalTreatmentPlan tp
    JOIN tPats p ON p.PatsNumber = tp.TxPatsNumber
    JOIN tInsurancePol pol ON pol.PolicyID = p.PatsPrimaryInsPolID
    LEFT JOIN tInsCoverage cov ON cov.CoverageID = pol.PolCoverageID
    LEFT JOIN tInsProcCodes pc ON pc.ProcedureCodeID = tp.TxProcNumber
    WHERE tp.TxCompletionDate IS NULL AND IFNULL(tp.TxPreAuthFiled, 0) = 0 AND tp.TxDate >= CurDate
      AND (IFNULL(cov.PreAuthRequiredPrev, 0) + IFNULL(cov.PreAuthRequiredBasic, 0) + IFNULL(cov.PreAuthRequiredMajor, 0)
           + IFNULL(cov.PreAuthRequiredOrtho, 0)) > 0
    ORDER BY p.PatsLastName, p.PatsFirstName, tp.TxDate;
END //

-- Completed treatment of the policy's patient that has not been filed yet.
CREATE PROCEDURE usp_GetFileableTreatments_v1(IN PolicyID INT)
BEGIN
    SELECT tp.* FROM tDentalTreatmentPlan tp
    JOIN tInsurancePol pol ON pol.PolPatientID = tp.TxPatsNumber
    LEFT JOIN tInsProcCodes pc ON pc.ProcedureCodeID = tp.TxProcNumber
    WHERE pol.PolicyID = PolicyID AND tp.TxCompletionDate IS NOT NULL AND IFNULL(tp.TxInitClaimFiled, 0) = 0
      AND IFNULL(pc.Insurance, 1) <> 0
      AND NOT EXISTS (SELECT 1 FROM tInsuranceInitialClaimDetails cd JOIN tInsuranceInitialClaim c ON c.ClaimNumber = cd.ProcedureClaimNum
                      WHERE cd.ProcedureTxNumber = tp.TxNumber AND c.PrimaryInsPol = PolicyID)
    ORDER BY tp.TxCompletionDate, tp.TxNumber;
END //

-- Treatment with what was paid and discounted on it, filtered by completion date, status,
-- provider and (with IncludeBalance) balance.
CREATE PROCEDURE usp_TxScanner(IN DateFrom DATETIME, IN DateTo DATETIME, IN TxStatus INT, IN Provider INT,
                               IN IncludeBalance TINYINT(1), IN BalanceFrom DECIMAL(19,4), IN BalanceTo DECIMAL(19,4))
BEGIN
    SELECT * FROM (
        SELECT tp.TxNumber, tp.TxPatsNumber, tp.TxProcNumber, tp.TxDate, tp.TxCompletionDate, dpms_int(tp.TxStatus) AS TxStatus,
               tp.TxTooth, IFNULL(tp.TxSurface, 0) AS TxSurface, IFNULL(tp.TxProvider, 0) AS TxProvider, tp.TxComments, tp.TxAmount,
               dpms_money(IFNULL(ap.Discounts, 0)) AS Discounts, dpms_money(IFNULL(ap.Payments, 0)) AS Payments,
               dpms_money(tp.TxAmount + IFNULL(ap.Applied, 0)) AS Balance
        FROM tDentalTreatmentPlan tp
        LEFT JOIN dpms_tx_applied ap ON ap.TxNumber = tp.TxNumber
        WHERE (DateFrom IS NULL OR tp.TxCompletionDate >= DateFrom)
          AND (DateTo IS NULL OR tp.TxCompletionDate < DATE(DateTo) + INTERVAL 1 DAY)
          AND (TxStatus IS NULL OR TxStatus = -1 OR tp.TxStatus = TxStatus)
          AND (Provider IS NULL OR Provider = -1 OR tp.TxProvider = Provider)) x
    WHERE IFNULL(IncludeBalance, 0) = 0
       OR ((BalanceFrom IS NULL OR x.Balance >= BalanceFrom) AND (BalanceTo IS NULL OR x.Balance <= BalanceTo))
    ORDER BY x.TxCompletionDate, x.TxNumber;
END //

-- The charges a discount was applied to, for editing the discount.
CREATE PROCEDURE usp_DiscountAdjustment_Edit(IN DiscountTranNum INT)
BEGIN
    SELECT IFNULL(tp.TxCompletionDate, chg.ARRecordDate) AS TxDate,
           CONCAT(IFNULL(p.PatsFirstName, ''), ' ', IFNULL(p.PatsLastName, '')) AS Patient,
           IFNULL(chg.ARReference, '') AS Reference, t.Amount AS DiscAmount, IFNULL(tp.TxAmount, chg.ARAmount) AS ProcAmount,
           t.ArTransNumber AS AppTo_ArTransNumber, t.AppToArTrans AS AppTo_AppToArTrans, IFNULL(t.AppToTxNumber, 0) AS AppTo_AppToTxNumber
    FROM tArApplyTo t
    JOIN tAR chg ON chg.ARTransNumber = t.AppToArTrans
    JOIN tPats p ON p.PatsNumber = chg.ARPatsNumber
    LEFT JOIN tDentalTreatmentPlan tp ON tp.TxNumber = t.AppToTxNumber
    WHERE t.ArTransNumber = DiscountTranNum
    ORDER BY t.ID;
END //

-- Insurance checks not posted yet, with the user working on each (InUse).
CREATE PROCEDURE usp_tInsChecks_GetUnPosted()
BEGIN
    SELECT c.CheckID, IFNULL(ic.CarrierName, '') AS CarrierName, c.CheckCarrierID AS CarrierID, c.CheckDate, c.CheckNumber,
           c.CheckAmount, IFNULL((SELECT u.UserID FROM tInsCheckUsers u WHERE u.CheckID = c.CheckID LIMIT 1), '') AS UserID,
           dpms_bit(EXISTS(SELECT 1 FROM tInsCheckUsers u WHERE u.CheckID = c.CheckID)) AS InUse
    FROM tInsChecks c
    LEFT JOIN tInsuranceCarrier ic ON ic.CarrierID = c.CheckCarrierID
    WHERE IFNULL(c.CheckPosted, 0) = 0
    ORDER BY c.CheckDate, c.CheckID;
END //

-- Marks the listed transactions ("number,MM/dd/yyyy HH:mm:ss;..." as the client last saw them)
-- as posted on the end-of-day header. Return_Value counts the ones changed since (or gone), in
-- which case the caller rolls everything back.
CREATE PROCEDURE usp_tAR_EOD_UpdateTransactions(IN ARTransNumbers LONGTEXT, IN EODHeader INT, OUT Return_Value INT)
BEGIN
    DECLARE rest LONGTEXT DEFAULT IFNULL(ARTransNumbers, '');
    DECLARE item VARCHAR(100);
    DECLARE n INT;
    DECLARE seen DATETIME;
    SET Return_Value = 0;
    WHILE rest <> '' DO
        SET item = TRIM(SUBSTRING_INDEX(rest, ';', 1));
        SET rest = IF(LOCATE(';', rest) > 0, SUBSTRING(rest, LOCATE(';', rest) + 1), '');
        IF item <> '' THEN
            SET n = CAST(SUBSTRING_INDEX(item, ',', 1) AS INT);
            SET seen = STR_TO_DATE(SUBSTRING(item, LOCATE(',', item) + 1), '%m/%d/%Y %H:%i:%s');
            IF EXISTS (SELECT 1 FROM tAR a WHERE a.ARTransNumber = n
                       AND (seen IS NULL OR a.dtmodfd IS NULL OR TIMESTAMPDIFF(SECOND, a.dtmodfd, seen) = 0)) THEN
                UPDATE tAR SET tAR.EODHeader = EODHeader WHERE tAR.ARTransNumber = n;
            ELSE
                SET Return_Value = Return_Value + 1;
            END IF;
        END IF;
    END WHILE;
END //

-- Post-dated auto drafts (code 106, card 1 or bank 2) due today or earlier that no end of day has posted yet.
CREATE PROCEDURE usp_tAR_GetAutoDrafts_EOD()
BEGIN
    SELECT a.*, p.PatsLastName, p.PatsFirstName, IFNULL(st.TypeDesc, '') AS PayTypeDesc, p.PatsNumber,
           h.AutoDraftType, t.AutoDraftDetailNumber, '' AS ProcessStatus
    FROM tAutoDraftTransactions t
    JOIN tAR a ON a.ARTransNumber = t.ARTransNumber
    JOIN tPats p ON p.PatsNumber = a.ARPatsNumber
    LEFT JOIN tAutoDraftHeader h ON h.AutoDraftHeaderNumber = t.AutoDraftHeaderNumber
    LEFT JOIN tARSubTypes st ON st.ARCode = a.ARCode AND st.ARType = a.ARType
    WHERE IFNULL(a.EODHeader, 0) = 0 AND a.ARCode = 106 AND a.ARType IN (1, 2)
      AND a.ARRecordDate < CURDATE() + INTERVAL 1 DAY
    ORDER BY a.ARRecordDate, a.ARTransNumber;
END //

-- Auto-draft payments between the days that were turned back (refunded or reversed).
CREATE PROCEDURE usp_tAR_GetAutoDrafts_Denied(IN StartDate DATETIME, IN EndDate DATETIME)
BEGIN
    SELECT a.*, p.PatsLastName, p.PatsFirstName, IFNULL(st.TypeDesc, '') AS PayTypeDesc, p.PatsNumber,
           h.AutoDraftType, t.AutoDraftDetailNumber, 'DENIED' AS ProcessStatus
    FROM tAutoDraftTransactions t
    JOIN tAR a ON a.ARTransNumber = t.ARTransNumber
    JOIN tPats p ON p.PatsNumber = a.ARPatsNumber
    LEFT JOIN tAutoDraftHeader h ON h.AutoDraftHeaderNumber = t.AutoDraftHeaderNumber
    LEFT JOIN tARSubTypes st ON st.ARCode = a.ARCode AND st.ARType = a.ARType
    WHERE a.ARRecordDate >= StartDate AND a.ARRecordDate < DATE(EndDate) + INTERVAL 1 DAY
      AND (IFNULL(t.AutoDraftRefundTrans, 0) <> 0
           OR EXISTS (SELECT 1 FROM tAR r WHERE r.ARCode IN (17, 105) AND r.ARAuxRef1 = a.ARTransNumber))
    ORDER BY a.ARRecordDate, a.ARTransNumber;
END //

-- The standard fee of a procedure changed: planned treatment still at the old fee takes the new.
CREATE PROCEDURE usp_tDentalTreatmentPlan_UpdateStandardFeeAmount(IN ProcNumber INT, IN OldAmount DECIMAL(19,4), IN NewAmount DECIMAL(19,4))
BEGIN
    UPDATE tDentalTreatmentPlan tp SET tp.TxAmount = NewAmount, tp.dtmodfd = NOW()
    WHERE tp.TxProcNumber = ProcNumber AND tp.TxAmount = OldAmount AND tp.TxCompletionDate IS NULL
      AND NOT EXISTS (SELECT 1 FROM tARTxLookup l WHERE l.TxNumber = tp.TxNumber);
END //

-- The day's production by provider, chair or appointment type: Key, Actual (completed
-- treatment) and Estimated (treatment of the day's appointments), read by position.
CREATE PROCEDURE usp_NetProduction_Dashboard(IN RptDate DATETIME, IN `group` VARCHAR(50))
BEGIN
    SELECT x.`Key`, dpms_money(SUM(x.Actual)) AS Actual, dpms_money(SUM(x.Estimated)) AS Estimated
    FROM (SELECT CASE `group` WHEN 'Chair' THEN CONCAT('Chair ', IFNULL(a.chairid, 0))
                              WHEN 'ApptType' THEN IFNULL(t.taskdesclong, 'None')
                              ELSE IFNULL(d.OCADocsName, 'None') END AS `Key`,
                 IF(tp.TxCompletionDate IS NOT NULL, tp.TxAmount, 0) AS Actual, tp.TxAmount AS Estimated
          FROM tDentalTreatmentPlan tp
          LEFT JOIN tAppt a ON a.apptid = tp.TxApptID
          LEFT JOIN tTaskcodes t ON t.taskcd = a.taskcd
          LEFT JOIN tOCADocs d ON d.OCADocPrimary = tp.TxProvider
          WHERE (a.dtappt >= DATE(RptDate) AND a.dtappt < DATE(RptDate) + INTERVAL 1 DAY)
             OR (tp.TxCompletionDate >= DATE(RptDate) AND tp.TxCompletionDate < DATE(RptDate) + INTERVAL 1 DAY)) x
    GROUP BY x.`Key`
    ORDER BY x.`Key`;
END //

DELIMITER ;
