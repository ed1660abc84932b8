-- Procedures of the card-payment library and the EFT returns, with the tables they keep.
-- (The payment stand-in answers unpaid; these only record what was asked and answered.)
CREATE TABLE CloverRequest (
  RequestId INT NOT NULL AUTO_INCREMENT,
  RequestType TINYINT UNSIGNED,
  `System` VARCHAR(255),
  IsSwipe TINYINT(1) DEFAULT 0,
  Invoice VARCHAR(255),
  Invoice2 VARCHAR(255),
  Invoice3 VARCHAR(255),
  AcctNum1 VARCHAR(10),
  AcctNum2 VARCHAR(10),
  ExpMonth TINYINT UNSIGNED,
  ExpYear TINYINT UNSIGNED,
  Amount DECIMAL(19,4) DEFAULT 0,
  CardType TINYINT UNSIGNED,
  CardHolder VARCHAR(255),
  Address1 VARCHAR(255),
  ZipCode VARCHAR(20),
  OfficeID INT,
  PatientId INT,
  Voided TINYINT(1) DEFAULT 0,
  DateAdded DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (RequestId)
);

CREATE TABLE CloverResponse (
  ResponseId INT NOT NULL AUTO_INCREMENT,
  RequestID INT NOT NULL,
  TDate VARCHAR(50),
  TransID VARCHAR(255),
  TransactionResult VARCHAR(255),
  FraudAction VARCHAR(255),
  Reference VARCHAR(255),
  AVSCode VARCHAR(50),
  ErrorMessage LONGTEXT,
  AuthCode VARCHAR(50),
  DepositDate VARCHAR(50),
  TransNumber VARCHAR(255),
  PaymentToken VARCHAR(255),
  DateAdded DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (ResponseId),
  KEY (RequestID)
);

CREATE TABLE PaymentData (
  IDN INT NOT NULL AUTO_INCREMENT,
  PracticeID INT,
  LinkID INT,
  CardData LONGTEXT,
  RespID INT,
  CardHolder VARCHAR(255),
  ZipCode VARCHAR(20),
  ExpiryDate VARCHAR(10),
  DateAdded DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (IDN)
);

CREATE TABLE tEFTReturns (
  TransID INT NOT NULL AUTO_INCREMENT,
  EFTTransNumber INT,
  EntityCode VARCHAR(50),
  NameFL VARCHAR(255),
  OfficeNumber VARCHAR(50),
  PatsNumber INT,
  Amount DECIMAL(19,4),
  Processed TINYINT(1) DEFAULT 0,
  dtmodfd DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (TransID)
);

DELIMITER //

-- Earlier requests today for the same card ends and amount.
CREATE PROCEDURE usp_Clover_Request_DuplicateCheck(IN AcctNum1 VARCHAR(10), IN AcctNum2 VARCHAR(10), IN Amount DECIMAL(19,4))
BEGIN
    SELECT r.RequestId FROM CloverRequest r
    WHERE r.AcctNum1 = AcctNum1 AND r.AcctNum2 = AcctNum2 AND r.Amount <=> Amount
      AND r.DateAdded >= CURDATE() AND r.Voided = 0
    ORDER BY r.RequestId;
END //

-- Stores a request and returns its id as the first column of the first row.
CREATE PROCEDURE usp_Clover_Request_Insert_v2(IN RequestType TINYINT UNSIGNED, IN `System` VARCHAR(255), IN IsSwipe TINYINT(1),
    IN Invoice VARCHAR(255), IN Invoice2 VARCHAR(255), IN Invoice3 VARCHAR(255), IN AcctNum1 VARCHAR(10), IN AcctNum2 VARCHAR(10),
    IN ExpMonth TINYINT UNSIGNED, IN ExpYear TINYINT UNSIGNED, IN Amount DECIMAL(19,4), IN CardType TINYINT UNSIGNED,
    IN CardHolder VARCHAR(255), IN Address1 VARCHAR(255), IN ZipCode VARCHAR(20), IN OfficeID INT, IN PatientId INT)
BEGIN
    INSERT INTO CloverRequest (RequestType, `System`, IsSwipe, Invoice, Invoice2, Invoice3, AcctNum1, AcctNum2, ExpMonth, ExpYear,
                               Amount, CardType, CardHolder, Address1, ZipCode, OfficeID, PatientId)
    VALUES (RequestType, `System`, IFNULL(IsSwipe, 0), Invoice, Invoice2, Invoice3, AcctNum1, AcctNum2, ExpMonth, ExpYear,
            IFNULL(Amount, 0), CardType, CardHolder, Address1, ZipCode, OfficeID, PatientId);
    SELECT dpms_int(LAST_INSERT_ID()) AS RequestId;
END //

CREATE PROCEDURE usp_Clover_Response_Insert_v2(IN RequestID INT, IN TDate VARCHAR(50), IN TransID VARCHAR(255),
    IN TransactionResult VARCHAR(255), IN FraudAction VARCHAR(255), IN Reference VARCHAR(255), IN AVSCode VARCHAR(50),
    IN ErrorMessage LONGTEXT, IN AuthCode VARCHAR(50), IN DepositDate VARCHAR(50), IN TransNumber VARCHAR(255), IN PaymentToken VARCHAR(255))
BEGIN
    INSERT INTO CloverResponse (RequestID, TDate, TransID, TransactionResult, FraudAction, Reference, AVSCode, ErrorMessage,
                                AuthCode, DepositDate, TransNumber, PaymentToken)
    VALUES (RequestID, TDate, TransID, TransactionResult, FraudAction, Reference, AVSCode, ErrorMessage,
            AuthCode, DepositDate, TransNumber, PaymentToken);
    SELECT dpms_int(LAST_INSERT_ID()) AS ResponseId;
END //

CREATE PROCEDURE usp_Clover_VoidTransaction(IN RequestID INT)
BEGIN
    UPDATE CloverRequest SET Voided = 1 WHERE CloverRequest.RequestId = RequestID;
END //

-- The card details of an earlier answer that carried a token.
CREATE PROCEDURE usp_Token_byIDN(IN IDN INT, IN OfficeId INT)
BEGIN
    SELECT r.RequestId AS IDN, s.PaymentToken AS TransarmorToken, r.CardHolder, r.AcctNum1, r.AcctNum2,
           dpms_byte(IFNULL(r.ExpMonth, 0)) AS ExpMonth, dpms_byte(IFNULL(r.ExpYear, 0)) AS ExpYear, dpms_byte(IFNULL(r.CardType, 0)) AS CardType
    FROM CloverRequest r JOIN CloverResponse s ON s.RequestID = r.RequestId
    WHERE r.RequestId = IDN AND (OfficeId IS NULL OR r.OfficeID = OfficeId) AND s.PaymentToken IS NOT NULL
    ORDER BY s.ResponseId DESC LIMIT 1;
END //

-- A request with its answer, as CreditCardTransactionService reads it.
CREATE PROCEDURE dpms_cc_transactions(IN ByRequest INT, IN Practice INT, IN RespParty INT, IN Inv1 VARCHAR(255), IN Inv2 VARCHAR(255))
BEGIN
    SELECT r.RequestId, r.Amount, r.AcctNum1, r.AcctNum2, s.AuthCode, IFNULL(r.CardHolder, '') AS CardHolder, dpms_byte(IFNULL(r.CardType, 0)) AS CardType,
           CONCAT(LPAD(IFNULL(r.ExpMonth, 0), 2, '0'), LPAD(IFNULL(r.ExpYear, 0), 2, '0')) AS ExpiryDate,
           IFNULL(r.Invoice, '') AS Invoice1, IFNULL(r.Invoice2, '') AS Invoice2, IFNULL(r.Invoice3, '') AS Invoice3,
           CONCAT(IFNULL(r.AcctNum1, ''), '**********', IFNULL(r.AcctNum2, '')) AS MaskedCCNumber,
           IFNULL(s.PaymentToken, '') AS PaymentToken, s.TDate, s.TransID AS TransactionId, r.DateAdded AS TransactionDate,
           IFNULL(s.TransactionResult, '') AS TransactionResult, IFNULL(r.ZipCode, '') AS ZipCode, dpms_byte(IFNULL(r.RequestType, 0)) AS RequestType,
           r.IsSwipe
    FROM CloverRequest r
    LEFT JOIN CloverResponse s ON s.ResponseId = (SELECT MAX(x.ResponseId) FROM CloverResponse x WHERE x.RequestID = r.RequestId)
    WHERE (ByRequest IS NULL OR r.RequestId = ByRequest)
      AND (Practice IS NULL OR r.OfficeID = Practice)
      AND (RespParty IS NULL OR r.PatientId = RespParty)
      AND (Inv1 IS NULL OR r.Invoice = Inv1)
      AND (Inv2 IS NULL OR r.Invoice2 = Inv2)
    ORDER BY r.RequestId DESC;
END //

CREATE PROCEDURE usp_ePayr_Get_CreditCardTransaction_ByRequestId(IN RequestId INT)
BEGIN
    CALL dpms_cc_transactions(IFNULL(RequestId, -1), NULL, NULL, NULL, NULL);
END //

CREATE PROCEDURE usp_ePayr_Get_CreditCardTransaction_ByResponsiblePartyId(IN PracticeId INT, IN RespPartyId INT)
BEGIN
    CALL dpms_cc_transactions(NULL, PracticeId, IFNULL(RespPartyId, -1), NULL, NULL);
END //

CREATE PROCEDURE usp_ePayr_Get_CreditCardTransaction_ByInvoice1(IN PracticeId INT, IN Invoice1 VARCHAR(255))
BEGIN
    CALL dpms_cc_transactions(NULL, PracticeId, NULL, IFNULL(Invoice1, ''), NULL);
END //

CREATE PROCEDURE usp_ePayr_Get_CreditCardTransaction_ByInvoice2(IN PracticeId INT, IN Invoice2 VARCHAR(255))
BEGIN
    CALL dpms_cc_transactions(NULL, PracticeId, NULL, NULL, IFNULL(Invoice2, ''));
END //

CREATE PROCEDURE usp_PaymentData_ByIDN(IN IDN INT, IN PracticeID INT)
BEGIN
    SELECT d.* FROM PaymentData d WHERE d.IDN = IDN AND (PracticeID IS NULL OR d.PracticeID = PracticeID);
END //

-- Stores card-holder data and returns the new IDN as the first column of the first row.
CREATE PROCEDURE usp_PaymentData_Insert_v2(IN PracticeID INT, IN LinkID INT, IN RespID INT, IN ZipCode VARCHAR(20),
                                           IN CardHolder VARCHAR(255), IN ExpiryDate VARCHAR(10))
BEGIN
    INSERT INTO PaymentData (PracticeID, LinkID, RespID, ZipCode, CardHolder, ExpiryDate)
    VALUES (PracticeID, LinkID, RespID, ZipCode, CardHolder, ExpiryDate);
    SELECT dpms_int(LAST_INSERT_ID()) AS IDN;
END //

CREATE PROCEDURE usp_PaymentData_Update_v2(IN IDN INT, IN PracticeID INT, IN LinkID INT, IN CardData LONGTEXT, IN RespID INT,
                                           IN ZipCode VARCHAR(20), IN CardHolder VARCHAR(255), IN ExpiryDate VARCHAR(10))
BEGIN
    UPDATE PaymentData d SET d.PracticeID = PracticeID, d.LinkID = LinkID, d.CardData = CardData, d.RespID = RespID,
                             d.ZipCode = ZipCode, d.CardHolder = CardHolder, d.ExpiryDate = ExpiryDate
    WHERE d.IDN = IDN;
END //

-- EFT returns not processed yet (OfficeNumber as the int EFTReturn casts it to).
CREATE PROCEDURE usp_SmileLink_EFTReturn_Get()
BEGIN
    SELECT e.TransID, e.EFTTransNumber, e.EntityCode, e.NameFL, dpms_int(e.OfficeNumber) AS OfficeNumber, e.PatsNumber, e.Amount
    FROM tEFTReturns e WHERE e.Processed = 0 ORDER BY e.TransID;
END //

-- Marks the returns as processed.
CREATE PROCEDURE usp_EFT_UpdateSLReturns()
BEGIN
    UPDATE tEFTReturns SET Processed = 1, dtmodfd = NOW() WHERE Processed = 0;
END //

DELIMITER ;
