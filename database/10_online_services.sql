-- The online-services tables: what patients and families submitted online for an office, waiting
-- to be merged into the office's records (read by 009's OnlineServicesAPI.Merge). They live in
-- the database the sign-in's OnlineServicesConnectionString names, here the program's own.

CREATE TABLE `OnlinePatients` (
  `PatientID` INT NOT NULL,
  `OfficeID` INT NOT NULL,
  `FirstName` VARCHAR(50), `MiddleInitial` VARCHAR(5), `LastName` VARCHAR(50),
  `Address1` VARCHAR(100), `Address2` VARCHAR(100), `City` VARCHAR(50), `State` VARCHAR(20), `Zip` VARCHAR(20),
  `Email` VARCHAR(100), `Gender` VARCHAR(1),
  `HomePhone` VARCHAR(20), `WorkPhone` VARCHAR(20), `WorkExt` VARCHAR(10), `CellPhone` VARCHAR(20),
  PRIMARY KEY (`PatientID`, `OfficeID`)
);

CREATE TABLE `OnlineFamilies` (
  `FamilyID` INT NOT NULL,
  `OfficeID` INT NOT NULL,
  `FirstName` VARCHAR(50), `MiddleInitial` VARCHAR(5), `LastName` VARCHAR(50),
  `Address1` VARCHAR(100), `Address2` VARCHAR(100), `City` VARCHAR(50), `State` VARCHAR(20), `Zip` VARCHAR(20),
  `SSN` VARCHAR(20), `DriversLicense` VARCHAR(30),
  `HomePhone` VARCHAR(20), `WorkPhone` VARCHAR(20), `WorkExt` VARCHAR(10), `CellPhone` VARCHAR(20),
  PRIMARY KEY (`FamilyID`, `OfficeID`)
);

CREATE TABLE `OnlineMedicalHistory` (
  `MedicalHistoryID` INT NOT NULL AUTO_INCREMENT,
  `PatientID` INT NOT NULL,
  `OfficeID` INT NOT NULL,
  `QuestionID` INT NOT NULL,
  `Question` VARCHAR(500), `Answer` VARCHAR(2000),
  PRIMARY KEY (`MedicalHistoryID`)
);

CREATE TABLE `OnlinePatientImages` (
  `PatientID` INT NOT NULL,
  `OfficeID` INT NOT NULL,
  `UploadDate` DATETIME,
  `PatientImage` LONGBLOB,
  PRIMARY KEY (`PatientID`, `OfficeID`)
);

CREATE TABLE `OnlineInsurance` (
  `MergeInsuranceID` INT NOT NULL AUTO_INCREMENT,
  `PatientID` INT NOT NULL,
  `OfficeID` INT NOT NULL,
  `MemberID` VARCHAR(50), `SubscriberName` VARCHAR(100), `SubscriberDOB` VARCHAR(20),
  `CarrierName` VARCHAR(100), `EmployerName` VARCHAR(100), `GroupNameNumber` VARCHAR(100),
  `CustomerServiceNumber` VARCHAR(30),
  `Viewed` BIT NOT NULL DEFAULT 0,
  PRIMARY KEY (`MergeInsuranceID`)
);

CREATE TABLE `OnlinePatientDatabase` (
  `PatientDatabaseQuestionID` INT NOT NULL AUTO_INCREMENT,
  `PatientID` INT NOT NULL,
  `OfficeID` INT NOT NULL,
  `HistoryDate` DATETIME,
  `QuestionID` INT NOT NULL,
  `QuestionType` INT NOT NULL,
  `Question` VARCHAR(500), `Answer` VARCHAR(2000), `GroupName` VARCHAR(100),
  PRIMARY KEY (`PatientDatabaseQuestionID`)
);
