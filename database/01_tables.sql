-- The program's tables, with the columns its SQL and business objects use.

CREATE TABLE `AgeingUtility` (
  `EffectiveDate` DATETIME,
  `AgeingUtilityID` INT NOT NULL AUTO_INCREMENT,
  `FamilyID` INT,
  `PatientID` INT,
  `FamDueNow` VARCHAR(255),
  `FamCurrent` DECIMAL(19,4),
  `Fam30Day` DECIMAL(19,4),
  `Fam60Day` DECIMAL(19,4),
  `Fam90Day` DECIMAL(19,4),
  `Fam120Day` DECIMAL(19,4),
  `InsDueNow` DECIMAL(19,4),
  `InsCurrent` DECIMAL(19,4),
  `Ins30Day` DECIMAL(19,4),
  `Ins60Day` DECIMAL(19,4),
  `Ins90Day` DECIMAL(19,4),
  `Ins120Day` DECIMAL(19,4),
  `Status` VARCHAR(255),
  `BillParty` VARCHAR(255),
  `BillPartyHomePhone` VARCHAR(255),
  `BillPartyWorkPhone` VARCHAR(255),
  `Chart` VARCHAR(255),
  `Patient` VARCHAR(255),
  `PatsHomePhone` VARCHAR(255),
  `PatsWorkPhone` VARCHAR(255),
  `NextAppt` DATETIME,
  `LastPdDate` DATETIME,
  `LastPdAmt` DECIMAL(19,4),
  PRIMARY KEY (`AgeingUtilityID`)
);

-- The scheduler's appointment history (Entity Framework's AppointmentLog entity); LogDate is filled
-- by the database.
CREATE TABLE `AppointmentLog` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `ApptId` INT NOT NULL,
  `ChairId` SMALLINT,
  `Dtappt` DATETIME(3),
  `LogDate` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
  `Minutes` SMALLINT,
  `Apptnotes` VARCHAR(500),
  `Notes` VARCHAR(500),
  `UserName` VARCHAR(50),
  `PatsName` VARCHAR(50),
  `TaskDesc` VARCHAR(25),
  `StatDesc` VARCHAR(25),
  `ProviderName` VARCHAR(50),
  PRIMARY KEY (`Id`)
);

CREATE TABLE `CloverEntity` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `OsiID` INT,
  `DateAdded` DATETIME,
  `MerchantInfo` LONGTEXT,
  `Token` UUID,
  `LocationId` TINYINT UNSIGNED,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `CreditCardAttempt` (
  `AttemptID` INT NOT NULL AUTO_INCREMENT,
  `AttemptDate` DATETIME,
  `ArTranNum` INT,
  `RequestXML` LONGTEXT,
  `ResponseXML` LONGTEXT,
  `OfficeID` INT,
  `AuthCode` VARCHAR(255),
  `CardType` INT,
  `TransId` VARCHAR(255),
  PRIMARY KEY (`AttemptID`)
);

CREATE TABLE `DocumentPage` (
  `PageID` INT NOT NULL AUTO_INCREMENT,
  `PatientID` INT,
  `ApptID` INT,
  `PageData` LONGTEXT,
  `XmlPage` LONGTEXT,
  `Deleted` TINYINT(1) DEFAULT 0,
  `UploadDate` DATETIME,
  `Comment` LONGTEXT,
  `FileCabinetType` TINYINT(1) DEFAULT 0,
  `Folders` VARCHAR(255),
  `Signature` LONGBLOB,
  `SignatureLocation` LONGTEXT,
  PRIMARY KEY (`PageID`)
);

CREATE TABLE `EndofDayHeader` (
  `Idn` INT NOT NULL AUTO_INCREMENT,
  `RecordDate` DATETIME,
  `UserID` VARCHAR(255),
  `ArTransNumber` VARCHAR(255),
  `Completed` TINYINT(1) DEFAULT 0,
  `MaxPolicyID` INT,
  PRIMARY KEY (`Idn`)
);

CREATE TABLE `ImagingSeries` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `Name` VARCHAR(255),
  `Layout` VARCHAR(255),
  `DateModified` DATETIME,
  `MiscSettings` LONGTEXT,
  PRIMARY KEY (`ID`)
);

CREATE TABLE `import_TableIndexes` (
  `TblIndexKey` INT NOT NULL AUTO_INCREMENT,
  `SchemaName` VARCHAR(255),
  `TableName` VARCHAR(255),
  `IndexName` VARCHAR(255),
  `PK` VARCHAR(255),
  `IndexUnique` VARCHAR(255),
  `IndexType` VARCHAR(255),
  `IndexSort1` VARCHAR(255),
  `IndexSort2` VARCHAR(255),
  `IndexSort3` VARCHAR(255),
  `IndexSort4` VARCHAR(255),
  `Key1` VARCHAR(255),
  `Key2` VARCHAR(255),
  `Key3` VARCHAR(255),
  `Key4` VARCHAR(255),
  `cslaTable` VARCHAR(255),
  `cslaIndex` VARCHAR(255),
  `cslaKey1` VARCHAR(255),
  `cslaKey2` VARCHAR(255),
  `cslaKey3` VARCHAR(255),
  `cslaKey4` VARCHAR(255),
  `CreateIndex` TINYINT(1) DEFAULT 0,
  `Category` INT,
  PRIMARY KEY (`TblIndexKey`)
);

CREATE TABLE `import_X_TableIndexes` (
  `TblIndexKey` INT,
  `SchemaName` VARCHAR(255),
  `TableName` VARCHAR(255),
  `IndexName` VARCHAR(255),
  `PK` VARCHAR(255),
  `IndexUnique` VARCHAR(255),
  `IndexType` VARCHAR(255),
  `IndexSort1` VARCHAR(255),
  `IndexSort2` VARCHAR(255),
  `IndexSort3` VARCHAR(255),
  `IndexSort4` VARCHAR(255),
  `Key1` VARCHAR(255),
  `Key2` VARCHAR(255),
  `Key3` VARCHAR(255),
  `Key4` VARCHAR(255),
  `cslaTable` VARCHAR(255),
  `cslaIndex` VARCHAR(255),
  `cslaKey1` VARCHAR(255),
  `cslaKey2` VARCHAR(255),
  `cslaKey3` VARCHAR(255),
  `cslaKey4` VARCHAR(255),
  `CreateIndex` TINYINT(1) DEFAULT 0,
  `Category` INT
);

CREATE TABLE `PatientSeries` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `SeriesID` INT,
  `PatientID` INT,
  `DateModified` DATETIME,
  `MiscSettings` LONGTEXT,
  PRIMARY KEY (`ID`)
);

CREATE TABLE `PatientSeriesDetails` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `PatientSeriesID` INT,
  `PositionID` INT,
  `ImageName` LONGTEXT,
  `DateModified` DATETIME,
  `MiscSettings` LONGTEXT,
  PRIMARY KEY (`ID`)
);

CREATE TABLE `PhoneNote` (
  `NoteID` INT NOT NULL AUTO_INCREMENT,
  `ReferenceNoteID` INT,
  `NoteColor` LONGTEXT,
  `FamilyID` INT,
  `PatientID` INT,
  `Message` LONGTEXT,
  `Status` INT,
  `Type` INT,
  `DateAdded` DATETIME,
  `Username` VARCHAR(255),
  PRIMARY KEY (`NoteID`)
);

CREATE TABLE `PhoneNoteTypes` (
  `PhoneNoteTypeID` INT NOT NULL AUTO_INCREMENT,
  `Description` LONGTEXT,
  `IsSystem` TINYINT(1) DEFAULT 0,
  PRIMARY KEY (`PhoneNoteTypeID`)
);

CREATE TABLE `PossibleProcedure` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `ProcedureName` VARCHAR(255),
  `OneSurface` INT,
  `TwoSurfaces` INT,
  `ThreeSurfaces` INT,
  `FourOrMoreSurfaces` INT,
  `WholeTooth` INT,
  `IsAnteriorProcedure` TINYINT(1) DEFAULT 0,
  PRIMARY KEY (`ID`)
);

CREATE TABLE `SmileLink_Servers` (
  `Version` VARCHAR(255),
  `ID` INT NOT NULL,
  `ServerName` VARCHAR(255),
  `IsEnabled` TINYINT(1) DEFAULT 0,
  PRIMARY KEY (`ID`)
);

CREATE TABLE `tAgeing` (
  `FamilyID` INT,
  `PatientID` INT NOT NULL,
  `FamDueNow` DECIMAL(19,4),
  `FamCurrent` DECIMAL(19,4),
  `Fam30Day` DECIMAL(19,4),
  `Fam60Day` DECIMAL(19,4),
  `Fam90Day` DECIMAL(19,4),
  `Fam120Day` DECIMAL(19,4),
  `InsDueNow` DECIMAL(19,4),
  `InsCurrent` DECIMAL(19,4),
  `Ins30Day` DECIMAL(19,4),
  `Ins60Day` DECIMAL(19,4),
  `Ins90Day` DECIMAL(19,4),
  `Ins120Day` DECIMAL(19,4),
  `LastPdDate` DATETIME,
  `LastPdAmt` DECIMAL(19,4),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`PatientID`)
);

CREATE TABLE `tAlertCategories` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `Name` VARCHAR(255),
  `AlertsNotification` TINYINT UNSIGNED,
  `AlertsBlinks` TINYINT UNSIGNED,
  `AlertsEnableSound` TINYINT(1) DEFAULT 0,
  `AlertsWavFile` VARCHAR(255),
  `Translation` INT,
  PRIMARY KEY (`ID`)
);

CREATE TABLE `tAppt` (
  `apptid` INT NOT NULL AUTO_INCREMENT,
  `dtappt` DATETIME,
  `chairid` SMALLINT,
  `PatsNumber` INT,
  `patintid` INT,
  `taskcd` SMALLINT,
  `minutes` SMALLINT,
  `statcd` SMALLINT,
  `apptnotes` LONGTEXT,
  `userid` INT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `uploaded` TINYINT(1) DEFAULT 0,
  `Provider` INT,
  `ConfirmStatus` INT,
  `ConfirmNotes` LONGTEXT,
  `dtcreated` DATETIME,
  `dtresolved` DATETIME,
  `tasksubtype` SMALLINT,
  `OfficeID` INT,
  `MiscSettings` LONGTEXT,
  PRIMARY KEY (`apptid`)
);

CREATE TABLE `tApptAvailableAppointment` (
  `tmplid` INT NOT NULL,
  `tmpldesc` VARCHAR(255),
  `styleset` VARCHAR(255),
  `chairid` SMALLINT,
  `taskcd` SMALLINT,
  `startDate` DATETIME,
  `endDate` DATETIME,
  `Provider` INT,
  `minutes` SMALLINT,
  `taskdesclong` VARCHAR(255),
  `taskSubType` SMALLINT,
  `day` VARCHAR(255),
  PRIMARY KEY (`tmplid`)
);

CREATE TABLE `tApptCancelReasons` (
  `ReasonID` INT NOT NULL AUTO_INCREMENT,
  `ReasonDesc` VARCHAR(255),
  `ReasonStatus` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`ReasonID`)
);

CREATE TABLE `tApptDNSWaived` (
  `apptid` INT,
  `dtappt` DATETIME,
  `chairid` SMALLINT,
  `PatsNumber` INT,
  `patintid` INT,
  `taskcd` SMALLINT,
  `minutes` SMALLINT,
  `statcd` SMALLINT,
  `apptnotes` LONGTEXT,
  `userid` INT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `uploaded` TINYINT(1) DEFAULT 0,
  `Provider` INT,
  `ConfirmStatus` INT,
  `ConfirmNotes` LONGTEXT,
  `dtcreated` DATETIME,
  `dtresolved` DATETIME,
  `tasksubtype` SMALLINT,
  `OfficeID` INT,
  `subtask` VARCHAR(255),
  `patient` VARCHAR(255),
  `DNSWaived` INT
);

CREATE TABLE `tApptMessage` (
  `MessageID` INT NOT NULL AUTO_INCREMENT,
  `MessageText` LONGTEXT,
  `FirstLine` VARCHAR(255),
  `SecondLine` VARCHAR(255),
  `ThirdLine` VARCHAR(255),
  `DateCreated` DATETIME,
  `MessageDeleted` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`MessageID`)
);

CREATE TABLE `tApptResolution` (
  `ResolutionID` INT NOT NULL AUTO_INCREMENT,
  `ApptID` INT,
  `ClinicalID` VARCHAR(255),
  `CancelReasonID` INT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`ResolutionID`)
);

CREATE TABLE `tApptTemp` (
  `PatslastName` VARCHAR(255),
  `PatsFirstName` VARCHAR(255),
  `NeedsApptPending` TINYINT(1) DEFAULT 0,
  `RecallEnabled` TINYINT(1) DEFAULT 0,
  `Apptid` INT NOT NULL,
  `PatsNumber` INT,
  `Taskcd` SMALLINT,
  `Tasksubtype` SMALLINT,
  `Statcd` SMALLINT,
  `Apptnotes` LONGTEXT,
  `ConfirmStatus` INT,
  `Dtcreated` DATETIME,
  `Dtresolved` DATETIME,
  `Timestart` DATETIME,
  `Timeend` DATETIME,
  `Minutes` SMALLINT,
  `Chairid` SMALLINT,
  `Dtappt` DATETIME,
  `Taskdesclong` VARCHAR(255),
  `Taskdescshort` VARCHAR(255),
  `Taskgreen` SMALLINT,
  `Taskred` SMALLINT,
  `Taskblue` SMALLINT,
  `Provider` INT,
  `ApptType` VARCHAR(255),
  `OCADocsColor` INT,
  `OCADocsName` VARCHAR(255),
  `HasAlerts` TINYINT(1) DEFAULT 0,
  `PatsAge` SMALLINT,
  `PatsHomePhone` VARCHAR(255),
  PRIMARY KEY (`Apptid`)
);

CREATE TABLE `tAR` (
  `ARPatsNumber` INT,
  `ARSystemDate` DATETIME,
  `ARRecordDate` DATETIME,
  `ARUserID` VARCHAR(255),
  `ARCode` INT,
  `ARType` INT,
  `ARAmount` DECIMAL(19,4),
  `dtmodfd` DATETIME(3) DEFAULT CURRENT_TIMESTAMP(3),
  `ARAuxRef1` INT,
  `Note` LONGTEXT,
  `Color` INT,
  `ARReference` VARCHAR(255),
  `InsPolID` INT,
  `OfficeID` INT,
  `AdjLine` INT,
  `NonFinAmt` DECIMAL(19,4),
  `EODHeader` INT,
  `ARTransNumber` INT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`ARTransNumber`)
);

CREATE TABLE `tAR_History` (
  `tARHistoryID` INT,
  `HAction` VARCHAR(255),
  `HUser` VARCHAR(255),
  `HDateTime` DATETIME,
  `ARTransNumber` INT,
  `ARPatsNumber` INT,
  `ARSystemDate` DATETIME,
  `ARRecordDate` DATETIME,
  `ARUserID` VARCHAR(255),
  `ARCode` INT,
  `ARType` INT,
  `ARAmount` DECIMAL(19,4),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `ARAuxRef1` INT,
  `Note` LONGTEXT,
  `Color` INT,
  `ARReference` VARCHAR(255),
  `NonFinAmt` DECIMAL(19,4),
  `InsPolID` INT,
  `AdjLine` INT,
  `EODHeader` INT,
  `OfficeID` INT
);

CREATE TABLE `tArApplyTo` (
  `ArTransNumber` INT,
  `AppToArTrans` INT,
  `AppToTxNumber` INT,
  `ApplyType` SMALLINT,
  `Amount` DECIMAL(19,4),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  `ID` INT NOT NULL AUTO_INCREMENT,
  `ReversalID` INT,
  PRIMARY KEY (`ID`)
);

CREATE TABLE `tARSubTypes` (
  `ARCode` INT NOT NULL,
  `ARType` INT NOT NULL,
  `TypeDesc` VARCHAR(255),
  `TypeDescAbbrev` VARCHAR(255),
  `Classification` INT,
  `IsIns` TINYINT(1) DEFAULT 0,
  `AmountFactor` INT,
  `IsCreditDebit` TINYINT(1) DEFAULT 0,
  `CodeDesc` VARCHAR(255),
  `CodeDescAbbrev` VARCHAR(255),
  PRIMARY KEY (`ARCode`, `ARType`)
);

CREATE TABLE `tARTxLookup` (
  `ARTransNumber` INT NOT NULL,
  `TxNumber` INT NOT NULL,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`ARTransNumber`, `TxNumber`)
);

CREATE TABLE `tAutoDraftDetails` (
  `AutoDraftDetailNumber` INT NOT NULL AUTO_INCREMENT,
  `AutoDraftHeaderNumber` INT,
  `PatsNumber` INT,
  `Recurring` TINYINT(1) DEFAULT 0,
  `Active` TINYINT(1) DEFAULT 0,
  `AmountDue` TINYINT(1) DEFAULT 0,
  `MonthlyPayment` TINYINT(1) DEFAULT 0,
  `OtherAmount` TINYINT(1) DEFAULT 0,
  `Amount` DECIMAL(19,4),
  `AutoDraftStartDate` DATETIME,
  `Frequency` TINYINT UNSIGNED,
  `NumberOfPayments` SMALLINT,
  `StopAtRetainerBalance` TINYINT(1) DEFAULT 0,
  `PayOutBalance` TINYINT(1) DEFAULT 0,
  `ARTransNumber` VARCHAR(255),
  `FinalAmount` DECIMAL(19,4),
  `AllowPayAhead` TINYINT(1) DEFAULT 0,
  `ClosedCode` TINYINT UNSIGNED,
  `UserID` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`AutoDraftDetailNumber`)
);

CREATE TABLE `tAutoDraftHeader` (
  `AutoDraftHeaderNumber` INT NOT NULL AUTO_INCREMENT,
  `BillPartyNumber` INT,
  `AutoDraftType` TINYINT UNSIGNED,
  `AccountActive` TINYINT(1) DEFAULT 0,
  `NameOnAccount` VARCHAR(255),
  `InstitutionName` VARCHAR(255),
  `EFTAcctType` TINYINT UNSIGNED,
  `EFTRoutingNumber` VARCHAR(255),
  `EFTAccountNumber` VARCHAR(255),
  `EFTLastFour` VARCHAR(255),
  `CreditCardNumber` VARCHAR(255),
  `CreditCardLastFour` VARCHAR(255),
  `CreditCardExpireDate` VARCHAR(255),
  `CreditCardCCV` VARCHAR(255),
  `CreditCardBillAddress1` VARCHAR(255),
  `CreditCardBillAddress2` VARCHAR(255),
  `CreditCardBillCity` VARCHAR(255),
  `CreditCardBillState` VARCHAR(255),
  `CreditCardZipCode` VARCHAR(255),
  `CreditCardType` TINYINT UNSIGNED,
  `UserID` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`AutoDraftHeaderNumber`)
);

CREATE TABLE `tAutoDraftTransactions` (
  `ARTransNumber` INT NOT NULL,
  `AutoDraftDetailNumber` INT,
  `AutoDraftHeaderNumber` INT,
  `CCVerificationNumber` VARCHAR(255),
  `AutoDraftRefundTrans` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`ARTransNumber`)
);

CREATE TABLE `tBillParty` (
  `BillPartyNumber` INT NOT NULL AUTO_INCREMENT,
  `BillPartyLastName` VARCHAR(255),
  `BillPartyFirstName` VARCHAR(255),
  `BillPartyMiddleInit` VARCHAR(255),
  `BillPartyTitle` VARCHAR(255),
  `BillPartyPhonemicsLastName` VARCHAR(255),
  `BillPartyPhonemicsFirstName` VARCHAR(255),
  `BillPartyAddress1` VARCHAR(255),
  `BillPartyAddress2` VARCHAR(255),
  `BillPartyCity` VARCHAR(255),
  `BillPartyState` VARCHAR(255),
  `BillPartyZip` VARCHAR(255),
  `BillPartyHomePhone` VARCHAR(255),
  `BillPartyWorkPhone` VARCHAR(255),
  `BillPartyWorkExt` VARCHAR(255),
  `BillPartyCellPhone` VARCHAR(255),
  `BillPartyPager` VARCHAR(255),
  `BillPartyFax` VARCHAR(255),
  `BillPartySSN` VARCHAR(255),
  `BillPartyDLNumber` VARCHAR(255),
  `BillPartyEmployerSSN` VARCHAR(255),
  `BillPartyEMail` VARCHAR(255),
  `BillPartyAutoDraft` TINYINT(1) DEFAULT 0,
  `BillPartyBankAccountName` VARCHAR(255),
  `BillPartyBankName` VARCHAR(255),
  `BillPartyBankRoutingNumber` VARCHAR(255),
  `BillPartyBankAccountNumber` VARCHAR(255),
  `BPSupressStatements` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  `PreferredLanguage` VARCHAR(255),
  PRIMARY KEY (`BillPartyNumber`)
);

CREATE TABLE `tClinical` (
  `ClinicalTransNumber` INT NOT NULL AUTO_INCREMENT,
  `ClinicalTransPats` INT,
  `ClinicalTransSystemDate` DATETIME,
  `ClinicalTransDate` DATETIME,
  `ClinicalTransCode` INT,
  `ClinicalTransNotes` LONGTEXT,
  `ClinicalARReference` INT,
  `ClinicalUser` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `PrescriptionID` VARCHAR(255),
  `OfficeID` INT,
  PRIMARY KEY (`ClinicalTransNumber`)
);

CREATE TABLE `tClinicalAlerts` (
  `AlertsNumber` INT NOT NULL AUTO_INCREMENT,
  `AlertsPatsNumber` INT,
  `AlertsCategory` SMALLINT,
  `AlertsDeleted` TINYINT(1) DEFAULT 0,
  `AlertsDateTime` DATETIME,
  `AlertsUserID` VARCHAR(255),
  `AlertsDesc` VARCHAR(255),
  `AlertsImportance` INT,
  `AlertsPopup` TINYINT(1) DEFAULT 0,
  `AlertsStopPopupForDay` TINYINT(1) DEFAULT 0,
  `AlertsStopPopupDate` DATETIME,
  `AlertActivateDate` DATETIME,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`AlertsNumber`)
);

CREATE TABLE `tClinicalBottomOfChart` (
  `BOCChartNumber` INT NOT NULL,
  `BOCPatsNumber` INT,
  `BOCChartDate` DATETIME,
  `BOCProcedureCode` VARCHAR(255),
  `BOCTxStatus` INT,
  `BOCUpperArch` INT,
  `BOCLowerArch` INT,
  `BOCUpperChain` INT,
  `BOCLowerChain` INT,
  `BOCHeadGear` TINYINT(1) DEFAULT 0,
  `BOCElastics` INT,
  `BOCLeftElastics` INT,
  `BOCRightElastics` INT,
  `BOCConsult` VARCHAR(255),
  `BOCTreatment` VARCHAR(255),
  `BOCDoctor` VARCHAR(255),
  `BOCStaff` VARCHAR(255),
  `BOCWeeks` VARCHAR(255),
  `BOCFutureApptNotes` LONGTEXT,
  `BOCNextApptID` INT,
  `BOCNextApptDateCount` INT,
  `BOCNextApptDateValue` VARCHAR(255),
  `BOCFutureApptProcedure` INT,
  `BOCHygieneGrade` INT,
  `BOCCooperationGrade` INT,
  `BOCGradingNotes` LONGTEXT,
  `BOCColor` INT,
  `BOCIsNote` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `Deleted` TINYINT(1) DEFAULT 0,
  `BOCTxCompletionDate` DATETIME,
  `BOCVisit` INT,
  `BOCTOrthoReference` VARCHAR(255),
  `BOCTUserID` VARCHAR(255),
  `PrescriptionID` VARCHAR(255),
  `OfficeID` INT,
  PRIMARY KEY (`BOCChartNumber`)
);

CREATE TABLE `tClinicalCategories` (
  `CatID` INT NOT NULL AUTO_INCREMENT,
  `CatParentID` INT,
  `CatName` VARCHAR(255),
  `CatMode` INT,
  `CatActive` TINYINT(1) DEFAULT 0,
  `CatTextChangable` TINYINT(1) DEFAULT 0,
  `CatWidth` INT,
  `CatHeight` INT,
  `CatLocation` INT,
  `ChangeRequired` TINYINT(1) DEFAULT 0,
  `FieldRequired` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`CatID`)
);

CREATE TABLE `tClinicalIcon` (
  `IconID` INT NOT NULL AUTO_INCREMENT,
  `IconName` VARCHAR(255),
  `IconValue` INT,
  `IconLocation` INT,
  `IconVisible` TINYINT(1) DEFAULT 0,
  `IconDefault` TINYINT(1) DEFAULT 0,
  PRIMARY KEY (`IconID`)
);

CREATE TABLE `tClinicalImportance` (
  `ImportanceID` INT NOT NULL AUTO_INCREMENT,
  `ImportanceDesc` VARCHAR(255),
  `ImportanceColor` VARCHAR(255),
  `ImportanceOrder` INT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `Translation` INT,
  PRIMARY KEY (`ImportanceID`)
);

CREATE TABLE `tClinicalSetting` (
  `SetID` INT NOT NULL AUTO_INCREMENT,
  `SetInfoBarVisible` TINYINT(1) DEFAULT 0,
  `SetIconBarVisible` TINYINT(1) DEFAULT 0,
  `SetCustomizeVisible` TINYINT(1) DEFAULT 0,
  `SetViewAlign` INT,
  `SetViewChart` INT,
  `SetViewTabBox` INT,
  `SetPatLevelViewField` INT,
  `SetAlertsNumberOfBlinks` INT,
  `SetAlertsSoundEnabled` TINYINT(1) DEFAULT 0,
  `SetAlertsWaveFile` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `SetCompleted` TINYINT(1) DEFAULT 0,
  `SetUnScheduled` TINYINT(1) DEFAULT 0,
  `SetScheduled` TINYINT(1) DEFAULT 0,
  `SetIgnore` TINYINT(1) DEFAULT 0,
  `SetComments` TINYINT(1) DEFAULT 0,
  PRIMARY KEY (`SetID`)
);

CREATE TABLE `tClinicalTopOfChartDiagnostic` (
  `TOCDiagnosticNumber` INT NOT NULL,
  `TOCPatsNumber` INT,
  `TOCDate` DATETIME,
  `TOCDiagnosticComments` LONGTEXT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `uploaded` TINYINT(1) DEFAULT 0,
  `TOCClass` VARCHAR(255),
  `TOCOverBite` VARCHAR(255),
  `TOCOverJet` VARCHAR(255),
  `TOCMaxillary` VARCHAR(255),
  `TOCMandibular` VARCHAR(255),
  `TOCUpperMidLine` VARCHAR(255),
  `TOCLowerMidLine` VARCHAR(255),
  `TOCPerioCK` VARCHAR(255),
  `TOCTMJ` VARCHAR(255),
  `TOCCrossBite` VARCHAR(255),
  `TOCAttachedGingiva` VARCHAR(255),
  `TOCDetUpperMidLine` VARCHAR(255),
  `TOCDetLowerMidLine` VARCHAR(255),
  `TOCDetPerioCK` VARCHAR(255),
  `TOCDetTMJ` VARCHAR(255),
  `TOCDetCrossBite` VARCHAR(255),
  `TOCDetAttachedGingiva` VARCHAR(255),
  `OfficeID` INT,
  PRIMARY KEY (`TOCDiagnosticNumber`)
);

CREATE TABLE `tClinicalTopOfChartTreatment` (
  `TOCTreatmentNumber` VARCHAR(255) NOT NULL,
  `TOCPatsNumber` VARCHAR(255),
  `TOCDate` DATETIME,
  `TOCMonth` INT,
  `TOCLevel` VARCHAR(255),
  `TOCNonExt` VARCHAR(255),
  `TOCExtPoss` VARCHAR(255),
  `TOCProblem` VARCHAR(255),
  `TOCRPE` VARCHAR(255),
  `TOCFunctAppl` VARCHAR(255),
  `TOCCorrectionOB` VARCHAR(255),
  `TOCCorrectionOJ` VARCHAR(255),
  `TOCSurgPlanned` VARCHAR(255),
  `TOCReject` VARCHAR(255),
  `TOCTreatmentComments` LONGTEXT,
  `TOCDetNonExt` VARCHAR(255),
  `TOCDetProblem` VARCHAR(255),
  `TOCDetFunctAppl` VARCHAR(255),
  `TOCDetSurgPlanned` VARCHAR(255),
  `TOCDentitionChartID` INT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `uploaded` TINYINT(1) DEFAULT 0,
  PRIMARY KEY (`TOCTreatmentNumber`)
);

CREATE TABLE `tConfig` (
  `ConfigRecord` INT,
  `ConfigOfficeNumber` VARCHAR(255),
  `ConfigECODE` VARCHAR(255),
  `ConfigOfficeName` VARCHAR(255),
  `ConfigOfficeAddress1` VARCHAR(255),
  `ConfigOfficeAddress2` VARCHAR(255),
  `ConfigOfficeCity` VARCHAR(255),
  `ConfigOfficeState` VARCHAR(255),
  `ConfigOfficeZIP` VARCHAR(255),
  `ConfigOfficePhone` VARCHAR(255),
  `ConfigOfficePhoneExt` VARCHAR(255),
  `ConfigReceiptNumber` INT,
  `DefaultAreaCode` VARCHAR(255),
  `DNSFee` DECIMAL(19,4),
  `NSFFee` DECIMAL(19,4),
  `TaxIDNumber` VARCHAR(255),
  `DentistName` VARCHAR(255),
  `DocLice` VARCHAR(255),
  `RefCredGiftCert` TINYINT(1) DEFAULT 0,
  `ConfigHouseCalls` TINYINT(1) DEFAULT 0,
  `ConfigDataSync` TINYINT(1) DEFAULT 0,
  `ConfigPrintReceipt` TINYINT(1) DEFAULT 0,
  `ConfigPrimaryDentistName` VARCHAR(255),
  `ConfigDefaultApptCardAlignment` INT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `ConfigFreeFormScheduler` TINYINT(1) DEFAULT 0,
  `ConfigDisableAutomaticCollections` TINYINT(1) DEFAULT 0,
  `ConfigAutomaticDNSCharges` TINYINT(1) DEFAULT 0,
  `ConfigDNSWaiveCount` SMALLINT,
  `ConfigPrintStatements` INT,
  `ConfigPrintApptMsg` TINYINT(1) DEFAULT 0,
  `ConfigAllowPatientExemptions` TINYINT(1) DEFAULT 0,
  `ConfigInsBillDentName` VARCHAR(255),
  `ConfigInsBillDentAddress1` VARCHAR(255),
  `ConfigInsBillDentCity` VARCHAR(255),
  `ConfigInsBillDentState` VARCHAR(255),
  `ConfigInsBillDentZIP` VARCHAR(255),
  `ConfigInsBillDentPhone` VARCHAR(255),
  `ConfigEMAutoDraftCCTransactions` TINYINT(1) DEFAULT 0,
  `ConfigSchedulerDisplayPatFullName` TINYINT(1) DEFAULT 0,
  `ConfigQueuing` TINYINT(1) DEFAULT 0,
  `ConfigQClearCheckedOut` TINYINT(1) DEFAULT 0,
  `ConfigQClearMinutes` INT,
  `ConfigClinicalCharting` TINYINT(1) DEFAULT 0,
  `ConfigCenterType` INT,
  `ConfigRoutChComplTx` VARCHAR(255),
  `ConfigRoutChSchedTx` VARCHAR(255),
  `ConfigRoutChUnSchedTx` VARCHAR(255),
  `ConfigOfficeEmail` VARCHAR(255),
  `ConfigOfficeWebsite` VARCHAR(255),
  `ConfigCustomizeCntrName` VARCHAR(255),
  `ConfigEnableInsurancePortionEntry` TINYINT(1) DEFAULT 0,
  `ConfigStatementsInsSuppressTime` INT,
  `ConfigShowAlertIndicators` TINYINT(1) DEFAULT 0,
  `ConfigDefaultRecallOption` TINYINT UNSIGNED,
  `ConfigApptCancelDuration` INT,
  `ConfigApptCancelDurationUnit` TINYINT UNSIGNED,
  `ConfigApptCancelFee` DECIMAL(19,4),
  `ConfigApptCancelAutoFee` TINYINT(1) DEFAULT 0,
  `ConfigApptCancelWaives` INT,
  `ConfigApptCancelReason` TINYINT(1) DEFAULT 0,
  `ConfigDefaultFinancialTrans` INT,
  `ConfigPreAuthCreditCards` TINYINT(1) DEFAULT 0,
  `ConfigShowCustomQueue` TINYINT(1) DEFAULT 0,
  `ConfigMedicaidChargeDNS` TINYINT(1) DEFAULT 0,
  `DefaultEOBPercentage` INT,
  `DefaultEOBMaxAmount` DECIMAL(19,4),
  `ConfigUseNewDentalChart` TINYINT(1) DEFAULT 0,
  `ConfigEDocsDefaultPath` VARCHAR(255),
  `CollectionFee` DECIMAL(19,4),
  `CollectionPercent` DOUBLE,
  `CollectionOption` INT,
  `NPIBillingNumber` VARCHAR(255),
  `OfficeLogo` INT,
  `ConfigTimeZone` INT,
  `OfficeID` INT NOT NULL,
  `Lock` VARCHAR(255),
  `NetworkPath` VARCHAR(255),
  `ClientPath` VARCHAR(255),
  `EnableMIRETO` TINYINT(1) DEFAULT 0,
  `OtherInsMoniesPatient` INT,
  `PaymentGatewayToken` UUID,
  `DentiCalHeight` INT,
  `DefaultDoctorID` INT,
  `EnablePatientImages` TINYINT(1) DEFAULT 0,
  `EnablePatientDocuments` TINYINT(1) DEFAULT 0,
  `MiscSettings` LONGTEXT,
  PRIMARY KEY (`OfficeID`)
);

CREATE TABLE `tConfigCheckin` (
  `ConfigID` INT NOT NULL,
  `WelcomeMessage` LONGTEXT,
  `SuccessMessage` LONGTEXT,
  `FailureMessage` LONGTEXT,
  `LateMinutes` TINYINT UNSIGNED,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`ConfigID`)
);

CREATE TABLE `tConfigRecall` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `ConfigDefaultRecallOption` TINYINT UNSIGNED,
  `ConfigEmailRecallOption` TINYINT(1) DEFAULT 0,
  `ConfigRecallLetter1` INT,
  `ConfigRecallLetter2` INT,
  `ConfigRecallLetter3` INT,
  `ConfigRecallLetter4` INT,
  `ConfigRecallFutureDays` INT,
  `ConfigRecallPastDays` INT,
  `ConfigRecallFutureAppt` TINYINT(1) DEFAULT 0,
  `ConfigRecallFutureNoAppt` TINYINT(1) DEFAULT 0,
  `ConfigRecallPastAppt` TINYINT(1) DEFAULT 0,
  `ConfigRecallPastNoAppt` TINYINT(1) DEFAULT 0,
  `ConfigRecallSendDental` TINYINT(1) DEFAULT 0,
  `ConfigRecallSendProphy` TINYINT(1) DEFAULT 0,
  PRIMARY KEY (`ID`)
);

CREATE TABLE `tConfigWorkstation` (
  `Workstation` VARCHAR(255) NOT NULL,
  `UserID` VARCHAR(255),
  `ShowFinancialNotes` TINYINT(1) DEFAULT 0,
  `ShowOfficeNotes` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`Workstation`)
);

CREATE TABLE `tContactDescriptions` (
  `ContactDescID` INT NOT NULL AUTO_INCREMENT,
  `ContactDescription` LONGTEXT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`ContactDescID`)
);

CREATE TABLE `tCreditReasons` (
  `Reason` VARCHAR(255) NOT NULL,
  PRIMARY KEY (`Reason`)
);

CREATE TABLE `tCustomDataDesign` (
  `FieldID` INT NOT NULL,
  `FeatureID` INT,
  `FieldTypeID` INT,
  `DataTypeID` INT,
  `Caption` VARCHAR(255),
  `IsOrtho` TINYINT(1) DEFAULT 0,
  `IsDental` TINYINT(1) DEFAULT 0,
  `IsPedo` TINYINT(1) DEFAULT 0,
  `IsMedical` TINYINT(1) DEFAULT 0,
  `CaptionWidth` INT,
  `CaptionHeight` INT,
  `CaptionTop` INT,
  `CaptionLeft` INT,
  `Visible` TINYINT(1) DEFAULT 0,
  `Enable` TINYINT(1) DEFAULT 0,
  `TabStop` TINYINT(1) DEFAULT 0,
  `TabIndex` INT,
  `OrderIndex` INT,
  `Manditory` TINYINT(1) DEFAULT 0,
  `MultipleChoice` TINYINT(1) DEFAULT 0,
  `HideQuestion` TINYINT(1) DEFAULT 0,
  `DefaultQuestionID` INT,
  `SaveAnswer` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `HideWholeQuestion` TINYINT(1) DEFAULT 0,
  `TranslationId` INT,
  `OfficeID` INT,
  `IsPreRegistrationQuestion` TINYINT(1) DEFAULT 0,
  PRIMARY KEY (`FieldID`)
);

CREATE TABLE `tCustomDataOptions` (
  `OptionID` INT NOT NULL,
  `FieldID` INT,
  `OptionDesc` VARCHAR(255),
  `PromptFieldID` INT,
  `TriggerFieldID` VARCHAR(255),
  `TriggerAction` INT,
  `Deleted` TINYINT(1) DEFAULT 0,
  `ControlWidth` INT,
  `ControlHeight` INT,
  `ControlTop` INT,
  `ControlLeft` INT,
  `AliasTable` VARCHAR(255),
  `AliasField` VARCHAR(255),
  `AliasValue` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`OptionID`)
);

CREATE TABLE `tCustomDataTypes` (
  `DataTypeID` INT NOT NULL AUTO_INCREMENT,
  `Description` LONGTEXT,
  PRIMARY KEY (`DataTypeID`)
);

CREATE TABLE `tCustomDataValue` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `FeatureID` INT,
  `FieldID` INT,
  `PatsNumber` INT,
  `Value` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `NewStatusAddedBy` VARCHAR(255),
  PRIMARY KEY (`ID`)
);

CREATE TABLE `tCustomFeatureType` (
  `FeatureID` VARCHAR(255) NOT NULL,
  `FeatureName` VARCHAR(255),
  `StartLeft` INT,
  `StartTop` INT,
  `ScreenWidth` INT,
  `Delimeter` INT,
  `Alignment` INT,
  `QuestionsGap` VARCHAR(255),
  `QuestionAnswerGap` INT,
  `ShowQuestionNumber` TINYINT(1) DEFAULT 0,
  `MaxQuestion` INT,
  PRIMARY KEY (`FeatureID`)
);

CREATE TABLE `tDefaultFinancialTransSetting` (
  `TransID` INT NOT NULL,
  `Description` LONGTEXT,
  PRIMARY KEY (`TransID`)
);

CREATE TABLE `tDentalMacro` (
  `MacroButton` INT NOT NULL AUTO_INCREMENT,
  `MacroPic` SMALLINT,
  `ProcedureID` INT,
  `ProviderID` INT,
  `Deleted` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `Tooth` VARCHAR(255),
  `Surface` INT,
  `Notes` LONGTEXT,
  `Status` INT,
  `Usetext` TINYINT(1) DEFAULT 0,
  `MacroName` VARCHAR(255),
  `OfficeID` INT,
  PRIMARY KEY (`MacroButton`)
);

CREATE TABLE `tDentalToothMarkUp` (
  `ToothMarkupID` INT NOT NULL AUTO_INCREMENT,
  `ToothMarkUpDescription` LONGTEXT,
  `ToothMarkUpImageFolder` LONGTEXT,
  PRIMARY KEY (`ToothMarkupID`)
);

CREATE TABLE `tDentalTreatmentPlan` (
  `TxNumber` INT NOT NULL AUTO_INCREMENT,
  `TxPatsNumber` INT,
  `TxProcNumber` INT,
  `TxDate` DATETIME,
  `TxStatus` INT,
  `TxTooth` VARCHAR(255),
  `TxSurface` INT,
  `TxProvider` INT,
  `TxVisit` INT,
  `TxProposedDate` DATETIME,
  `TxComments` LONGTEXT,
  `TxAmount` DECIMAL(19,4),
  `TxColor` VARCHAR(255),
  `TxApptID` INT,
  `TxRecallID` INT,
  `TxPreAuthFiled` TINYINT(1) DEFAULT 0,
  `TxInitClaimFiled` TINYINT(1) DEFAULT 0,
  `TxCompletionDate` DATETIME,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `TxEPSDT` TINYINT(1) DEFAULT 0,
  `TxIsEmergency` TINYINT(1) DEFAULT 0,
  `TxQuantity` INT,
  `SuspendClaim` TINYINT(1) DEFAULT 0,
  `TxFollowUp` TINYINT(1) DEFAULT 0,
  `TxModifier1` INT,
  `TxModifier2` INT,
  `TxModifier3` INT,
  `TxUserID` VARCHAR(255),
  `TxFacilityId` VARCHAR(255),
  `TxFollowUpUserID` VARCHAR(255),
  `TxFollowUpCompleteDate` DATETIME,
  `InsuranceCategory` VARCHAR(255),
  `PreAuthID` VARCHAR(255),
  `PreAuthDenied` TINYINT(1) DEFAULT 0,
  `EncounterId` VARCHAR(255),
  `LabCharge` DECIMAL(19,4),
  `ReferringPhysician` VARCHAR(255),
  `TxInsComments` LONGTEXT,
  `TxDentalReference` INT,
  `PrescriptionID` VARCHAR(255),
  `OfficeID` INT,
  PRIMARY KEY (`TxNumber`)
);

CREATE TABLE `tDentalTreatmentStatus` (
  `StatusID` INT NOT NULL,
  `StatusDesc` VARCHAR(255),
  `StatusShortDesc` VARCHAR(255),
  PRIMARY KEY (`StatusID`)
);

CREATE TABLE `tDentalUnresolvedTreatment` (
  `TxApptID` INT,
  `TxPatsNumber` INT,
  `TxTooth` VARCHAR(255),
  `TxNumber` INT,
  `TxProcNumber` INT,
  `ProcedureCodeDesc` VARCHAR(255),
  `ProcedureCode` VARCHAR(255),
  `ProphyRecall` INT,
  `ProcedureCodeID` INT,
  `OCADocsName` VARCHAR(255),
  `OCADocsInitials` VARCHAR(255),
  `TxProvider` INT,
  `TxSurface` INT,
  `TxStatus` INT,
  `TxCompletionDate` DATETIME,
  `TxProposedDate` DATETIME,
  `TxDate` DATETIME,
  `TxInitClaimFiled` TINYINT(1) DEFAULT 0,
  `TxPreAuthFiled` TINYINT(1) DEFAULT 0,
  `TxComments` LONGTEXT,
  `TxVisit` INT,
  `TxAmount` DECIMAL(19,4),
  `Patient` VARCHAR(255)
);

CREATE TABLE `tDocking` (
  `DockPatsNumber` INT NOT NULL,
  `DockTaskCode` INT,
  `DockNotes` LONGTEXT,
  `DockMinutes` INT,
  `Provider` INT,
  `DockTaskSubType` INT,
  `OldApptID` INT,
  `OfficeID` INT,
  PRIMARY KEY (`DockPatsNumber`)
);

CREATE TABLE `tEmails` (
  `EmailID` INT NOT NULL AUTO_INCREMENT,
  `EmailPatsNumber` INT,
  `EmailAddress` VARCHAR(255),
  `DescriptionCode` SMALLINT,
  `OtherEmailNote` LONGTEXT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`EmailID`)
);

CREATE TABLE `tEmployer` (
  `EmployerID` INT NOT NULL AUTO_INCREMENT,
  `EmployerName` VARCHAR(255),
  `EmployerAddress1` VARCHAR(255),
  `EmployerAddress2` VARCHAR(255),
  `EmployerCity` VARCHAR(255),
  `EmployerState` VARCHAR(255),
  `EmployerZIP` VARCHAR(255),
  `EmployerPhone` VARCHAR(255),
  `EmployerPhoneExt` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`EmployerID`)
);

CREATE TABLE `tFeeSchedule` (
  `FeeID` INT NOT NULL AUTO_INCREMENT,
  `ScheduleName` VARCHAR(255),
  `PerDiscount` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `ScheduleType` INT,
  `OfficeID` INT,
  `AcceptsCoPay` TINYINT(1) DEFAULT 0,
  PRIMARY KEY (`FeeID`)
);

CREATE TABLE `tFeeScheduleAmt` (
  `FeeID` INT NOT NULL,
  `ProcedureID` INT NOT NULL,
  `Amount` DECIMAL(19,4),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  `LastModifiedUser` VARCHAR(255),
  `CoPayAmount` DECIMAL(19,4),
  PRIMARY KEY (`FeeID`, `ProcedureID`)
);

CREATE TABLE `tFeeScheduleTypes` (
  `ScheduleTypeID` INT NOT NULL,
  `ScheduleTypeDescription` LONGTEXT,
  `PatientSchedule` TINYINT(1) DEFAULT 0,
  `InsGroupSchedule` TINYINT(1) DEFAULT 0,
  PRIMARY KEY (`ScheduleTypeID`)
);

CREATE TABLE `tInsBenefits` (
  `CoverageID` INT NOT NULL,
  `BenefitType` INT NOT NULL,
  `BenefitID` INT NOT NULL,
  `BenefitPercent` INT,
  `BenefitNotes` LONGTEXT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`CoverageID`, `BenefitType`, `BenefitID`)
);

CREATE TABLE `tInsCheckDetails` (
  `CheckDetailID` INT NOT NULL AUTO_INCREMENT,
  `ClaimDetailID` INT,
  `CheckID` INT,
  `TxNumber` INT,
  `UserID` VARCHAR(255),
  `PatsNumber` INT,
  `PolicyID` INT,
  `InsCoveredAmount` DECIMAL(19,4),
  `InsCoverageOverMax` DECIMAL(19,4),
  `PatsDeductible` DECIMAL(19,4),
  `BenefitPercent` INT,
  `PaymentAmt` DECIMAL(19,4),
  `ClaimDenied` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `FileSecondary` TINYINT UNSIGNED,
  `IsConvBal` TINYINT(1) DEFAULT 0,
  `NotPayableReason` SMALLINT,
  `NotPayableComments` LONGTEXT,
  `CoPayAmount` DECIMAL(19,4),
  `Posted` TINYINT(1) DEFAULT 0,
  `InsExpectedAmt` DECIMAL(19,4),
  `ExpectedOverRidden` TINYINT(1) DEFAULT 0,
  `NonFeeSchedDiscount` TINYINT(1) DEFAULT 0,
  `FeeScheduleID` INT,
  `OfficeID` INT,
  PRIMARY KEY (`CheckDetailID`)
);

CREATE TABLE `tInsChecks` (
  `CheckID` INT NOT NULL AUTO_INCREMENT,
  `CheckTransaction` INT,
  `CheckCarrierID` INT,
  `CheckNumber` VARCHAR(255),
  `CheckDate` DATETIME,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CheckPosted` TINYINT(1) DEFAULT 0,
  `CheckAmount` DECIMAL(19,4),
  `OfficeID` INT,
  PRIMARY KEY (`CheckID`)
);

CREATE TABLE `tInsCheckUsers` (
  `CheckID` INT NOT NULL,
  `UserID` VARCHAR(255) NOT NULL,
  `OpenStatus` TINYINT(1) DEFAULT 0,
  `OfficeID` INT,
  PRIMARY KEY (`CheckID`, `UserID`)
);

CREATE TABLE `tInsCoverage` (
  `CoverageID` INT NOT NULL AUTO_INCREMENT,
  `CarrierID` INT,
  `EmployerID` INT,
  `GroupNumber` VARCHAR(255),
  `GroupName` VARCHAR(255),
  `DiagnosticPercent` INT,
  `PreventivePercent` INT,
  `RestorativePercent` INT,
  `EndoPercent` INT,
  `PerioPercent` INT,
  `ProsthoRemovePercent` INT,
  `MaxilloPercent` INT,
  `ImplantPercent` INT,
  `ProsthoFixedPercent` INT,
  `OralPercent` INT,
  `OrthoPercent` INT,
  `AdjunctPercent` INT,
  `EOBOverride` TINYINT(1) DEFAULT 0,
  `EOBReceived` TINYINT(1) DEFAULT 0,
  `YearlyMaximumCoverage` DECIMAL(19,4),
  `YearlyDeductible` DECIMAL(19,4),
  `PercentCoveredPrev` INT,
  `PercentCoveredBasic` INT,
  `PercentCoveredMajor` INT,
  `CoverageNotes` LONGTEXT,
  `CarrierAutoPays` TINYINT(1) DEFAULT 0,
  `InsFeeSchedule` INT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CarrierAutoEstimates` TINYINT(1) DEFAULT 0,
  `YearlyOrthoMaximum` DECIMAL(19,4),
  `PreAuthRequiredPrev` TINYINT(1) DEFAULT 0,
  `PreAuthRequiredBasic` TINYINT(1) DEFAULT 0,
  `PreAuthRequiredMajor` TINYINT(1) DEFAULT 0,
  `PreAuthRequiredOrtho` TINYINT(1) DEFAULT 0,
  `CoPayAmount` DECIMAL(19,4),
  `MedicalBenefitPercent` INT,
  `OfficeID` INT,
  PRIMARY KEY (`CoverageID`)
);

CREATE TABLE `tInsDeductible` (
  `PolicyID` INT NOT NULL,
  `FiscalYear` INT NOT NULL,
  `DeductibleRemaining` DECIMAL(19,4),
  `CoverageRemaining` DECIMAL(19,4),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`PolicyID`, `FiscalYear`)
);

CREATE TABLE `tInsExplosion` (
  `ExplosionNum` INT NOT NULL AUTO_INCREMENT,
  `ExplosionCodeNum` INT,
  `ProcCodeNum` INT,
  `Tooth` VARCHAR(255),
  `Surface` INT,
  `Deleted` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`ExplosionNum`)
);

CREATE TABLE `tInsLetterLog` (
  `InsLetterID` INT NOT NULL AUTO_INCREMENT,
  `InsLetterType` INT,
  `ClaimNumber` INT,
  `Instance` INT,
  `Method` INT,
  `OfficeID` INT,
  PRIMARY KEY (`InsLetterID`)
);

CREATE TABLE `tInsLetterTypes` (
  `LetterTypeID` VARCHAR(255) NOT NULL,
  `LetterName` VARCHAR(255),
  PRIMARY KEY (`LetterTypeID`)
);

CREATE TABLE `tInsProcCodes` (
  `ProcedureCodeID` INT NOT NULL AUTO_INCREMENT,
  `ProcedureCode` VARCHAR(255),
  `ADADesc` VARCHAR(255),
  `ProcedureCodeDesc` VARCHAR(255),
  `ProcedureCodeAmt` DECIMAL(19,4),
  `ProcedureCategory` INT,
  `Insurance` TINYINT(1) DEFAULT 0,
  `ProcedureType` INT,
  `InsuranceCategory` INT,
  `InsurancePercent` INT,
  `InsCovType` INT,
  `ProcedureApptType` VARCHAR(255),
  `Deleted` TINYINT(1) DEFAULT 0,
  `InitClaimDefault` TINYINT(1) DEFAULT 0,
  `ContinuationDefault` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DentitionType` INT,
  `UpperArch` INT,
  `LowerArch` INT,
  `UpperChain` INT,
  `LowerChain` INT,
  `LeftElastic` INT,
  `RightElastic` INT,
  `Headgear` TINYINT(1) DEFAULT 0,
  `Doctor` VARCHAR(255),
  `Staff` VARCHAR(255),
  `TxNotes` LONGTEXT,
  `NextApptType` INT,
  `WeeksToNextAppt` INT,
  `FileAsProcCode` INT,
  `AnteriorPosterior` INT,
  `NumberOfSurfaceAllowed` INT,
  `ToothMarkUpID` INT,
  `ShowPaintOverExtraction` TINYINT(1) DEFAULT 0,
  `ApptBook` VARCHAR(255),
  `ApptType` VARCHAR(255),
  `ProcedureTime` INT,
  `MaterialExpenses` DECIMAL(19,4),
  `LabExpenses` DECIMAL(19,4),
  `ProphyRecall` INT,
  `OfficeID` INT,
  `PaintType` INT,
  `GraphicColor` INT,
  PRIMARY KEY (`ProcedureCodeID`)
);

CREATE TABLE `tInsTermReasonHistory` (
  `ARTransNumber` INT NOT NULL,
  `PolicyID` INT,
  `ReasonID` SMALLINT,
  `OtherReason` VARCHAR(255),
  `UserID` VARCHAR(255),
  `TermDate` DATETIME,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`ARTransNumber`)
);

CREATE TABLE `tInsuranceCarrier` (
  `CarrierID` INT NOT NULL AUTO_INCREMENT,
  `CarrierOldInskey` VARCHAR(255),
  `CarrierName` VARCHAR(255),
  `CarrierAddress1` VARCHAR(255),
  `CarrierAddress2` VARCHAR(255),
  `CarrierCity` VARCHAR(255),
  `CarrierState` VARCHAR(255),
  `CarrierZIP` VARCHAR(255),
  `CarrierPhone` VARCHAR(255),
  `CarrierPhoneExt` VARCHAR(255),
  `EPayID` VARCHAR(255),
  `RequiredID` INT,
  `MedicaidCarrier` TINYINT(1) DEFAULT 0,
  `FilePerVisit` TINYINT(1) DEFAULT 0,
  `ProviderID` VARCHAR(255),
  `AutoEstimate` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `MedicaidBillingFrequency` VARCHAR(255),
  `MedicaidBillingMonths` VARCHAR(255),
  `MedicaidSpecialSoftware` TINYINT(1) DEFAULT 0,
  `MedicaidPayUpFront` TINYINT(1) DEFAULT 0,
  `MedicaidRecurring` TINYINT(1) DEFAULT 0,
  `MedicaidFilingType` TINYINT UNSIGNED,
  `MedicareCarrier` TINYINT(1) DEFAULT 0,
  `BCBSCarrier` TINYINT(1) DEFAULT 0,
  `ForceStatement` TINYINT(1) DEFAULT 0,
  `OfficeID` INT,
  `PayorRecordId` INT,
  PRIMARY KEY (`CarrierID`)
);

CREATE TABLE `tInsuranceInitialClaim` (
  `ClaimNumber` INT NOT NULL AUTO_INCREMENT,
  `PatsNumber` INT,
  `CoverageID` INT,
  `FilingDateTime` DATETIME,
  `FileType` INT,
  `OriginalClaim` INT,
  `PrimaryInsPol` INT,
  `SecondaryInsPol` INT,
  `TreatmentMethod` VARCHAR(255),
  `SignatureOnFile` TINYINT(1) DEFAULT 0,
  `DiagnosticClass` VARCHAR(255),
  `DiagnosticOB` VARCHAR(255),
  `DiagnosticOJ` VARCHAR(255),
  `DiagnosticMD` VARCHAR(255),
  `DiagnosticMX` VARCHAR(255),
  `OptionPaymentMonth` INT,
  `OptionPaymentAmount` DECIMAL(19,4),
  `FinalContinuationAmt` DECIMAL(19,4),
  `ShowInsStamp` TINYINT(1) DEFAULT 0,
  `PlaceOfTreatment` VARCHAR(255),
  `Provider` VARCHAR(255),
  `IncludeXray` TINYINT(1) DEFAULT 0,
  `NumberOfXRay` INT,
  `ProsFirstPlace` TINYINT(1) DEFAULT 0,
  `ProsFirstDate` VARCHAR(255),
  `Injury` TINYINT(1) DEFAULT 0,
  `InjuryDesc` VARCHAR(255),
  `Accident` VARCHAR(255),
  `AccidentDesc` VARCHAR(255),
  `IBDate` DATETIME,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `TypeOfFiling` INT,
  `ClaimStatus` TINYINT UNSIGNED,
  `AcceptAssignment` TINYINT(1) DEFAULT 0,
  `WorkRelated` TINYINT(1) DEFAULT 0,
  `CurrentIllnessDate` DATETIME,
  `SimilarIllnessDate` DATETIME,
  `WorkInabilityStart` DATETIME,
  `WorkInabilityEnd` DATETIME,
  `ReferringProvider` VARCHAR(255),
  `HospitalStart` DATETIME,
  `HospitalEnd` DATETIME,
  `OutsideLab` TINYINT(1) DEFAULT 0,
  `OutsideLabCharge` DECIMAL(19,4),
  `FacilityID` VARCHAR(255),
  `PreAuthID` VARCHAR(255),
  `OrthoClaimInDental` INT,
  `ClaimVersion` TINYINT UNSIGNED,
  `Note` LONGTEXT,
  `OfficeID` INT,
  `AccidentState` VARCHAR(255),
  PRIMARY KEY (`ClaimNumber`)
);

CREATE TABLE `tInsuranceInitialClaimDetails` (
  `DetailID` INT NOT NULL AUTO_INCREMENT,
  `ProcedureClaimNum` INT,
  `ARTransNumber` INT,
  `ApplyToARTrans` INT,
  `ProcedureTxNumber` INT,
  `ARRefType` INT,
  `ARRef` VARCHAR(255),
  `ProcedureOrder` INT,
  `ProcedureID` INT,
  `ProcedureCode` VARCHAR(255),
  `ProcedureAmount` DECIMAL(19,4),
  `ProcedureDate` VARCHAR(255),
  `Deductible` DECIMAL(19,4),
  `AmtExpected` DECIMAL(19,4),
  `CoverageOverride` TINYINT(1) DEFAULT 0,
  `PaymentReceived` TINYINT(1) DEFAULT 0,
  `AmtReceived` DECIMAL(19,4),
  `DateReceived` DATETIME,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `uploaded` TINYINT(1) DEFAULT 0,
  `ClaimProcedureDenied` TINYINT(1) DEFAULT 0,
  `InsCoveredAmt` DECIMAL(19,4),
  `InsCovOverMax` DECIMAL(19,4),
  `NotPayableReason` SMALLINT,
  `NotPayableComments` LONGTEXT,
  `PreAuthCode` VARCHAR(255),
  `CoPayAmount` DECIMAL(19,4),
  `FilingPolicyType` SMALLINT,
  `TotBalanceDue` DECIMAL(19,4),
  `ExpectedOverRidden` TINYINT(1) DEFAULT 0,
  `LastUpdateUser` VARCHAR(255),
  `TOCBenefitPercent` INT,
  `TOCInsuranceRemaining` DECIMAL(19,4),
  `TOCWriteOffAmount` DECIMAL(19,4),
  `FormerAmtExpected` DECIMAL(19,4),
  `NonFeeSchedDiscount` TINYINT(1) DEFAULT 0,
  `FeeScheduleID` INT,
  `BenefitPercent` DOUBLE,
  `OfficeID` INT,
  PRIMARY KEY (`DetailID`)
);

CREATE TABLE `tInsuranceMoneyType` (
  `InsuranceMoneyID` VARCHAR(255) NOT NULL,
  `InsuranceMoneyType` VARCHAR(255),
  PRIMARY KEY (`InsuranceMoneyID`)
);

CREATE TABLE `tInsurancePol` (
  `PolicyID` INT NOT NULL AUTO_INCREMENT,
  `PolPatientID` INT,
  `PolCarrierID` INT,
  `PolEmployerID` INT,
  `PolCoverageID` INT,
  `PolStatus` INT,
  `PolLocation` VARCHAR(255),
  `PolBillingFrequency` VARCHAR(255),
  `PolBillingMonths` VARCHAR(255),
  `PolFormsRemaining` INT,
  `PolTotalForms` INT,
  `PolAcceptAssignment` TINYINT(1) DEFAULT 0,
  `PolICFiled` TINYINT(1) DEFAULT 0,
  `PolEOBOverride` TINYINT(1) DEFAULT 0,
  `PolEOBReceived` TINYINT(1) DEFAULT 0,
  `PolEOBPercent` SMALLINT,
  `PolEOBLimit` DECIMAL(19,4),
  `PolEmployeeFirstName` VARCHAR(255),
  `PolEmployeeMiddleInit` VARCHAR(255),
  `PolEmployeeLastName` VARCHAR(255),
  `PolEmployeeAddress1` VARCHAR(255),
  `PolEmployeeAddress2` VARCHAR(255),
  `PolEmployeeCity` VARCHAR(255),
  `PolEmployeeState` VARCHAR(255),
  `PolEmployeeZIP` VARCHAR(255),
  `PolEmployeePhone` VARCHAR(255),
  `PolEmployeePhoneExt` VARCHAR(255),
  `PolEmployeeSSN` VARCHAR(255),
  `PolEmployeeGender` VARCHAR(255),
  `PolEmployeeRelationship` VARCHAR(255),
  `PolEmployeeBirthDate` DATETIME,
  `PolEmployeeStatus` VARCHAR(255),
  `PolEmployeeMaritalStatus` VARCHAR(255),
  `PolInitClaimDate` DATETIME,
  `PolPrimary` TINYINT(1) DEFAULT 0,
  `PolMedicalDental` VARCHAR(255),
  `PolADAFilingCode` VARCHAR(255),
  `PolTerminatedDate` DATETIME,
  `PolTerminatedUser` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `PolSubscriberID` VARCHAR(255),
  `PolPrimSecType` TINYINT UNSIGNED,
  `PolTermPrimaryID` INT,
  `PolPreAuthCode` VARCHAR(255),
  `PolEffectiveDate` DATETIME,
  `PolEOBDefault` TINYINT(1) DEFAULT 0,
  `PolTerminateReason` SMALLINT,
  `PolReasonOther` VARCHAR(255),
  `PolReinstateDate` DATETIME,
  `PolReinstateUser` VARCHAR(255),
  `PolEOBEffectiveDate` DATETIME,
  `PolSystemTerminated` TINYINT(1) DEFAULT 0,
  `PolOrigTerminatedDate` DATETIME,
  `OfficeID` INT,
  PRIMARY KEY (`PolicyID`)
);

CREATE TABLE `tInsuranceTxEstimate` (
  `EstAutoID` INT NOT NULL AUTO_INCREMENT,
  `EstTARNumber` INT,
  `EstTxNumber` INT,
  `EstPolicyID` VARCHAR(255),
  `EstInsCovAmt` DECIMAL(19,4),
  `EstPercentBenefit` INT,
  `EstInsOverMax` DECIMAL(19,4),
  `EstPatsDeductible` DECIMAL(19,4),
  `EstDenied` TINYINT(1) DEFAULT 0,
  `EstCoPay` DECIMAL(19,4),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `EstExpectedOverRidden` TINYINT(1) DEFAULT 0,
  `EstAmtExpected` DECIMAL(19,4),
  `OfficeID` INT,
  PRIMARY KEY (`EstAutoID`)
);

CREATE TABLE `tInsVerificationOfBenefits` (
  `VerificationID` INT NOT NULL AUTO_INCREMENT,
  `VerificationPatsNumber` INT,
  `VerificationPolCoverageID` INT,
  `VerificationTypeOfPlan` VARCHAR(255),
  `VerificationFeeSchedule` VARCHAR(255),
  `VerificationProviderOnList` TINYINT(1) DEFAULT 0,
  `VerificationCoordinationOfBenefits` INT,
  `VerificationCoordinationOfBenefitsRule` INT,
  `VerificationCalendarYearPlan` TINYINT(1) DEFAULT 0,
  `VerificationContractYear` VARCHAR(255),
  `VerificationWaitingPeriod` TINYINT(1) DEFAULT 0,
  `VerificationPreAuthRequired` TINYINT(1) DEFAULT 0,
  `VerificationSuggestedOver` VARCHAR(255),
  `VerificationIsDeductibleWaived` TINYINT(1) DEFAULT 0,
  `VerificationBasicIncludes` INT,
  `VerificationMajorIncludes` INT,
  `VerificationFrequencyProphy` INT,
  `VerificationFrequencyExams` INT,
  `VerificationFrequencyBiteWings` INT,
  `VerificationFrequencyFluoride` INT,
  `VerificationFrequencyNotes` LONGTEXT,
  `VerificationFrequencyAgeLimit` VARCHAR(255),
  `VerificationEmergencyExam` VARCHAR(255),
  `VerificationIsExamLimitApplied` TINYINT(1) DEFAULT 0,
  `VerificationSeperateLimit` VARCHAR(255),
  `VerificationSealants` VARCHAR(255),
  `VerificationSealantsAgeLimit` VARCHAR(255),
  `VerificationSealantsTooth` VARCHAR(255),
  `VerificationPerapicalXRays` VARCHAR(255),
  `VerificationFmxOrPanorex` VARCHAR(255),
  `VerificationPeriapicalFrequency` VARCHAR(255),
  `VerificationPanorexBiteWings` INT,
  `VerificationPosteriorCompositesType` INT,
  `VerificationSpaceMaintainers` VARCHAR(255),
  `VerificationSpaceMaintainersAgeLimit` VARCHAR(255),
  `VerificationStainlessSteelCrowns` VARCHAR(255),
  `VerificationStainlessSteelCrownsPermanent` VARCHAR(255),
  `VerificationAnteriorCrown` VARCHAR(255),
  `VerificationPulpotomy` VARCHAR(255),
  `VerificationPulpectomy` VARCHAR(255),
  `VerificationPalliative` VARCHAR(255),
  `VerificationIsDeductibleApplied` TINYINT(1) DEFAULT 0,
  `VerificationNitrous` VARCHAR(255),
  `VerificationOrthodontics` VARCHAR(255),
  `VerificationLifeTimeMaximum` VARCHAR(255),
  `VerificationOrthodonticsAgeLimit` VARCHAR(255),
  `VerificationIsSubmitClaims` TINYINT(1) DEFAULT 0,
  `VerificationIsPaidAutomatically` TINYINT(1) DEFAULT 0,
  `VerificationIsPaidMonthly` TINYINT(1) DEFAULT 0,
  `VerificationIsPaidQuarterly` TINYINT(1) DEFAULT 0,
  `Dtmodf` DATETIME,
  `OfficeID` INT,
  `D0230Percentage` VARCHAR(255),
  `D0230Frequency` VARCHAR(255),
  `D1515Percentage` VARCHAR(255),
  `D1515AgeLimit` VARCHAR(255),
  `D3240Percentage` VARCHAR(255),
  `D0330Frequency` VARCHAR(255),
  PRIMARY KEY (`VerificationID`)
);

CREATE TABLE `tLabSlip` (
  `LSNumber` VARCHAR(255) NOT NULL,
  `LSPatsNumber` INT,
  `LSImpressionDate` DATETIME,
  `LSDueDate` DATETIME,
  `LSActualAppointment` TINYINT(1) DEFAULT 0,
  `LSBeforeAppointment` TINYINT(1) DEFAULT 0,
  `LSCharge` DECIMAL(19,4),
  `LSDoctor` INT,
  `LSType` SMALLINT,
  `LSDocLic` VARCHAR(255),
  `LSLabLic` VARCHAR(255),
  `LSHawleyUpper` TINYINT(1) DEFAULT 0,
  `LSHawleyLower` TINYINT(1) DEFAULT 0,
  `LSLowerToothAligner` TINYINT(1) DEFAULT 0,
  `LSUpperToothAligner` TINYINT(1) DEFAULT 0,
  `LSWrapAroundUpper` TINYINT(1) DEFAULT 0,
  `LSWrapAroundLower` TINYINT(1) DEFAULT 0,
  `LSLabialSolderUpper` TINYINT(1) DEFAULT 0,
  `LSLabialSolderLower` TINYINT(1) DEFAULT 0,
  `LS3x3SpringUpper` TINYINT(1) DEFAULT 0,
  `LS3x3SpringLower` TINYINT(1) DEFAULT 0,
  `LSModifiedSpringUpper` TINYINT(1) DEFAULT 0,
  `LSModifiedSpringLower` TINYINT(1) DEFAULT 0,
  `LSNumberInvisibleUpper` TINYINT UNSIGNED,
  `LSNumberInvisibleLower` TINYINT UNSIGNED,
  `LSLU1` TINYINT(1) DEFAULT 0,
  `LSLU2` TINYINT(1) DEFAULT 0,
  `LSRU1` TINYINT(1) DEFAULT 0,
  `LSRU2` TINYINT(1) DEFAULT 0,
  `LSLL1` TINYINT(1) DEFAULT 0,
  `LSLL2` TINYINT(1) DEFAULT 0,
  `LSRL1` TINYINT(1) DEFAULT 0,
  `LSRL2` TINYINT(1) DEFAULT 0,
  `LSBionator` TINYINT(1) DEFAULT 0,
  `LSOrthoCorrector` TINYINT(1) DEFAULT 0,
  `LSTwinBlock` TINYINT(1) DEFAULT 0,
  `LSActivator` TINYINT(1) DEFAULT 0,
  `LSToOpen` TINYINT(1) DEFAULT 0,
  `LSToClose` TINYINT(1) DEFAULT 0,
  `LSToMaintain` TINYINT(1) DEFAULT 0,
  `LSAcrylicDesign` TINYINT(1) DEFAULT 0,
  `LSAcrylicDesignUpper` TINYINT(1) DEFAULT 0,
  `LSAcrylicDesignLower` TINYINT(1) DEFAULT 0,
  `LSStainlessSteelCrowns` TINYINT(1) DEFAULT 0,
  `LSStainlessSteelCrownsUpper` TINYINT(1) DEFAULT 0,
  `LSStainlessSteelCrownsLower` TINYINT(1) DEFAULT 0,
  `LSBanded` TINYINT(1) DEFAULT 0,
  `LSBandedUpper` TINYINT(1) DEFAULT 0,
  `LSBandedLower` TINYINT(1) DEFAULT 0,
  `LSSagittal2Screws` TINYINT(1) DEFAULT 0,
  `LSSagittal2ScrewsUpper` TINYINT(1) DEFAULT 0,
  `LSSagittal2ScrewsLower` TINYINT(1) DEFAULT 0,
  `LSSagittal3Screws` TINYINT(1) DEFAULT 0,
  `LSSagittal3ScrewsUpper` TINYINT(1) DEFAULT 0,
  `LSSagittal3ScrewsLower` TINYINT(1) DEFAULT 0,
  `LSSchwartz` TINYINT(1) DEFAULT 0,
  `LSSchwartzUpper` TINYINT(1) DEFAULT 0,
  `LSSchwartzLower` TINYINT(1) DEFAULT 0,
  `LSFrankel` TINYINT(1) DEFAULT 0,
  `LSFrankelII` TINYINT(1) DEFAULT 0,
  `LSFrankelIII` TINYINT(1) DEFAULT 0,
  `LSLowerLingualArch` TINYINT(1) DEFAULT 0,
  `LSLowerLingualArch3x3` TINYINT(1) DEFAULT 0,
  `LSLowerLingualArch6x6` TINYINT(1) DEFAULT 0,
  `LSQuadHelix` TINYINT(1) DEFAULT 0,
  `LSQuadHelixFixed` TINYINT(1) DEFAULT 0,
  `LSQuadHelixRemovable` TINYINT(1) DEFAULT 0,
  `LSNanceAppliance` TINYINT(1) DEFAULT 0,
  `LSHabitAppliance` TINYINT(1) DEFAULT 0,
  `LSTranspalatalArch` TINYINT(1) DEFAULT 0,
  `LSTranspalatalArchFixed` TINYINT(1) DEFAULT 0,
  `LSTranspalatalArchRemovable` TINYINT(1) DEFAULT 0,
  `LSHyraxRPE` TINYINT(1) DEFAULT 0,
  `LSHaasRPE` TINYINT(1) DEFAULT 0,
  `LSWilson3D` TINYINT(1) DEFAULT 0,
  `LSPendulumHilgers` TINYINT(1) DEFAULT 0,
  `LSPendexHilgers` TINYINT(1) DEFAULT 0,
  `LSSpaceMaintainer` TINYINT(1) DEFAULT 0,
  `LSAdamsClasps` TINYINT(1) DEFAULT 0,
  `LSBallClasps` TINYINT(1) DEFAULT 0,
  `LSArrowClasps` TINYINT(1) DEFAULT 0,
  `LSCClasps` TINYINT(1) DEFAULT 0,
  `LSSolderedCs` TINYINT(1) DEFAULT 0,
  `LSFlatBowLabialWire` TINYINT(1) DEFAULT 0,
  `LSFlatBowLabialWireUpper` TINYINT(1) DEFAULT 0,
  `LSFlatBowLabialWireLower` TINYINT(1) DEFAULT 0,
  `LSFingerSprings` TINYINT(1) DEFAULT 0,
  `LSAddLabialBow` TINYINT(1) DEFAULT 0,
  `LSAddMolarRests` TINYINT(1) DEFAULT 0,
  `LSAddMolarRestsWire` TINYINT(1) DEFAULT 0,
  `LSAddMolarRestsAcrylic` TINYINT(1) DEFAULT 0,
  `LSAnteriorBitePlane` TINYINT(1) DEFAULT 0,
  `LSPosteriorBitePlane` TINYINT(1) DEFAULT 0,
  `LSHorseshoePalate` TINYINT(1) DEFAULT 0,
  `LSAcrylicOnLabialBow` TINYINT(1) DEFAULT 0,
  `LSAcrylicOnLabialBowUpper` TINYINT(1) DEFAULT 0,
  `LSAcrylicOnLabialBowLower` TINYINT(1) DEFAULT 0,
  `LSOcclusalCoverage` TINYINT(1) DEFAULT 0,
  `LSOcclusalCoverageUpper` TINYINT(1) DEFAULT 0,
  `LSOcclusalCoverageLower` TINYINT(1) DEFAULT 0,
  `LSSpecialtyColor` TINYINT(1) DEFAULT 0,
  `LSSpecialtyColor1` VARCHAR(255),
  `LSSpecialtyColor2` VARCHAR(255),
  `LSExpansionScrew` TINYINT(1) DEFAULT 0,
  `LSExpansionScrewUpper` TINYINT(1) DEFAULT 0,
  `LSExpansionScrewLower` TINYINT(1) DEFAULT 0,
  `LSAddRPEToUpper` TINYINT(1) DEFAULT 0,
  `LSAddHGTubes` TINYINT(1) DEFAULT 0,
  `LSAddHGTubes045` TINYINT(1) DEFAULT 0,
  `LSAddHGTubes051` TINYINT(1) DEFAULT 0,
  `LSAddArchwireTubes` TINYINT(1) DEFAULT 0,
  `LSAddArchwireTubes18x25` TINYINT(1) DEFAULT 0,
  `LSAddArchwireTubes22x28` TINYINT(1) DEFAULT 0,
  `LSAddTongueCrib` TINYINT(1) DEFAULT 0,
  `LSAddPontics` TINYINT(1) DEFAULT 0,
  `LSRemoveBrackets` TINYINT(1) DEFAULT 0,
  `LSPositionerStandard` TINYINT(1) DEFAULT 0,
  `LSPositionerIdeal` TINYINT(1) DEFAULT 0,
  `LSPositionerConcept` TINYINT(1) DEFAULT 0,
  `LSPositionerBallClasps` TINYINT(1) DEFAULT 0,
  `LSPositionerStandardTrim` TINYINT(1) DEFAULT 0,
  `LSPositionerGnathological` TINYINT(1) DEFAULT 0,
  `LSPositionerOther` TINYINT(1) DEFAULT 0,
  `LSPositionerWhiteRubber` TINYINT(1) DEFAULT 0,
  `LSPositionerEndPosDistal` TINYINT(1) DEFAULT 0,
  `LSPositionerSixes` TINYINT(1) DEFAULT 0,
  `LSPositionerSevenses` TINYINT(1) DEFAULT 0,
  `LSARSUpper` TINYINT(1) DEFAULT 0,
  `LSARSLower` TINYINT(1) DEFAULT 0,
  `LSSRSUpper` TINYINT(1) DEFAULT 0,
  `LSSRSLower` TINYINT(1) DEFAULT 0,
  `LSTannerUpper` TINYINT(1) DEFAULT 0,
  `LSTannerLower` TINYINT(1) DEFAULT 0,
  `LSBruxismUpper` TINYINT(1) DEFAULT 0,
  `LSBruxismLower` TINYINT(1) DEFAULT 0,
  `LSStudyRoughTrim` TINYINT(1) DEFAULT 0,
  `LSStudyFinishTrim` TINYINT(1) DEFAULT 0,
  `LSStudyLabel` TINYINT(1) DEFAULT 0,
  `LSStudyStencil` TINYINT(1) DEFAULT 0,
  `LSInstructions` LONGTEXT,
  `LSRepairOnly` TINYINT(1) DEFAULT 0,
  `LSAnteriorBitePlaneSplint` TINYINT(1) DEFAULT 0,
  `LSRETOther` TINYINT(1) DEFAULT 0,
  `LSMAOther` TINYINT(1) DEFAULT 0,
  `LSFAOther` TINYINT(1) DEFAULT 0,
  `LSPOSOther` TINYINT(1) DEFAULT 0,
  `LSSPLOther` TINYINT(1) DEFAULT 0,
  `LSSTUOther` TINYINT(1) DEFAULT 0,
  `LSRETOtherText` LONGTEXT,
  `LSMAOtherText` LONGTEXT,
  `LSFAOtherText` LONGTEXT,
  `LSPOSOtherText` LONGTEXT,
  `LSSPLOtherText` LONGTEXT,
  `LSSTUOtherText` LONGTEXT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`LSNumber`)
);

CREATE TABLE `tLetterLog` (
  `LetLogKey` INT NOT NULL AUTO_INCREMENT,
  `EntityID` INT,
  `LetLogLetterID` INT,
  `LetLogDate` DATETIME,
  `LetLogOldLetterName` INT,
  `LetLogRead` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `LetLogComment` LONGTEXT,
  `Notes` LONGTEXT,
  `UserID` VARCHAR(255),
  `Xml` LONGTEXT,
  `OfficeID` INT,
  `ProcessGUID` UUID,
  PRIMARY KEY (`LetLogKey`)
);

CREATE TABLE `tLetterProcessor` (
  `ProcessID` INT NOT NULL AUTO_INCREMENT,
  `ProcessGuid` UUID,
  `StartDate` DATETIME,
  `CompletedDate` DATETIME,
  `FileName` VARCHAR(255),
  `Type` SMALLINT,
  `Info1` VARCHAR(255),
  `Info2` VARCHAR(255),
  `Info3` VARCHAR(255),
  PRIMARY KEY (`ProcessID`)
);

CREATE TABLE `tLetters` (
  `LetterID` INT NOT NULL AUTO_INCREMENT,
  `LetterName` VARCHAR(255),
  `LetterVSReportName` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `LetterClass` INT,
  `ToPatient` TINYINT(1) DEFAULT 0,
  `ToBilling` TINYINT(1) DEFAULT 0,
  `ToGD` TINYINT(1) DEFAULT 0,
  `ChildOnly` TINYINT(1) DEFAULT 0,
  `AdultOnly` TINYINT(1) DEFAULT 0,
  `DentalOnly` TINYINT(1) DEFAULT 0,
  `PedoOnly` TINYINT(1) DEFAULT 0,
  `IsDPMSLetter` TINYINT(1) DEFAULT 0,
  `IsBillPartyLetter` TINYINT(1) DEFAULT 0,
  `LetterType` INT,
  `LetterData` LONGBLOB,
  PRIMARY KEY (`LetterID`)
);

CREATE TABLE `tLettersQueue` (
  `Order` INT NOT NULL AUTO_INCREMENT,
  `PatsNumber` INT,
  `LetterID` INT,
  `SendTo` VARCHAR(255),
  `Language` INT,
  `Printed` TINYINT(1) DEFAULT 0,
  `Date` DATETIME,
  `OfficeID` INT,
  PRIMARY KEY (`Order`)
);

CREATE TABLE `tLetterTriggers` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `LetterName` VARCHAR(255),
  `LetterShortKey` SMALLINT,
  `LetterID` INT,
  `Deleted` TINYINT(1) DEFAULT 0,
  `SendToPrinter` TINYINT(1) DEFAULT 0,
  `PrintPreview` TINYINT(1) DEFAULT 0,
  `SendToQueue` TINYINT(1) DEFAULT 0,
  `PromptWhenPrint` TINYINT(1) DEFAULT 0,
  `Printer` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`ID`)
);

CREATE TABLE `tLevelTriggers` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `LevelID` VARCHAR(255),
  `IsAppt` TINYINT(1) DEFAULT 0,
  `IsProc` TINYINT(1) DEFAULT 0,
  `TriggID` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`ID`)
);

CREATE TABLE `tMedicalHistory` (
  `HistoryID` INT NOT NULL AUTO_INCREMENT,
  `PatsNumber` INT,
  `HistoryDate` DATETIME,
  `QuestionID` INT,
  `Answer` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`HistoryID`)
);

CREATE TABLE `tMedicalHistoryQuestions` (
  `MedQuestionID` INT NOT NULL,
  `MedQuestion` VARCHAR(255),
  `MedAnswerType` VARCHAR(255),
  `MedAlert` TINYINT(1) DEFAULT 0,
  `MedDeleted` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`MedQuestionID`)
);

CREATE TABLE `tMidDayHelperClearedItems` (
  `ARTransNumber` INT NOT NULL,
  `ARAmount` DECIMAL(19,4),
  `OfficeID` INT,
  PRIMARY KEY (`ARTransNumber`)
);

CREATE TABLE `tMsgLog` (
  `MsgTime` DATETIME,
  `MsgType` LONGTEXT,
  `MsgNotes` LONGTEXT,
  `MsgID` INT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`MsgID`)
);

CREATE TABLE `tNeedsAppt` (
  `NeedsApptPatsNumber` INT NOT NULL,
  `NeedsApptNumber` SMALLINT NOT NULL,
  `NeedsApptDate` DATETIME,
  `NeedsApptTaskCode` SMALLINT,
  `NeedsApptDoctor` INT,
  `NeedsApptComments` LONGTEXT,
  `NeedsApptReason` VARCHAR(255),
  `NeedsApptWhenToContact` VARCHAR(255),
  `NeedsApptPending` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `NeedsApptLastAppt` VARCHAR(255),
  `NeedsApptFFMinutes` INT,
  `OfficeID` INT,
  PRIMARY KEY (`NeedsApptPatsNumber`, `NeedsApptNumber`)
);

CREATE TABLE `tNewStatus` (
  `NewStatusPatsNumber` INT NOT NULL,
  `NewStatusDateAdded` DATETIME,
  `NewStatusAddedBy` VARCHAR(255),
  `NewStatusInOffice` TINYINT(1) DEFAULT 0,
  `NewStatusHaveIns` TINYINT(1) DEFAULT 0,
  `NewStatusInsCo` VARCHAR(255),
  `NewStatusUnderstandIns` TINYINT(1) DEFAULT 0,
  `NewStatusDentalCleaning` VARCHAR(255),
  `NewStatusSavings` VARCHAR(255),
  `NewStatusNotes` LONGTEXT,
  `NewStatusCallHome` TINYINT(1) DEFAULT 0,
  `NewStatusWant1Remind` TINYINT(1) DEFAULT 0,
  `NewStatusConfirm1Date` DATETIME,
  `NewStatusConfirm1RemindDate` TINYINT(1) DEFAULT 0,
  `NewStatusConfirm1RemindLength` TINYINT(1) DEFAULT 0,
  `NewStatusConfirm1RemindParentPresent` TINYINT(1) DEFAULT 0,
  `NewStatusConfirm1Remind15MinEarly` TINYINT(1) DEFAULT 0,
  `NewStatusConfirm1RemindBringIns` TINYINT(1) DEFAULT 0,
  `NewStatusConfirm1Done` TINYINT(1) DEFAULT 0,
  `NewStatusConfirm1By` VARCHAR(255),
  `NewStatusConfirm3Date` DATETIME,
  `NewStatusConfirm3RemindDate` TINYINT(1) DEFAULT 0,
  `NewStatusConfirm3RemindLength` TINYINT(1) DEFAULT 0,
  `NewStatusConfirm3RemindParentPresent` TINYINT(1) DEFAULT 0,
  `NewStatusConfirm3Remind15MinEarly` TINYINT(1) DEFAULT 0,
  `NewStatusConfirm3RemindBringIns` TINYINT(1) DEFAULT 0,
  `NewStatusConfirm3Done` TINYINT(1) DEFAULT 0,
  `NewStatusConfirm3By` VARCHAR(255),
  `NewStatusConfirmReceivedQuestionnaire` TINYINT(1) DEFAULT 0,
  `NewStatusBookletMailed` TINYINT(1) DEFAULT 0,
  `NewStatusLastUserToChange` VARCHAR(255),
  `NewStatusParentName` VARCHAR(255),
  `NewStatusCleaningDate` DATETIME,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `NewStatusRecall` TINYINT(1) DEFAULT 0,
  `PedoRcvdForms` TINYINT(1) DEFAULT 0,
  `PedoBringForms` TINYINT(1) DEFAULT 0,
  `PedoWhere` TINYINT(1) DEFAULT 0,
  `PedoOther` TINYINT(1) DEFAULT 0,
  `OfficeID` INT,
  PRIMARY KEY (`NewStatusPatsNumber`)
);

CREATE TABLE `tNotes` (
  `NotesPatsNumber` INT NOT NULL,
  `NotesData` LONGTEXT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`NotesPatsNumber`)
);

CREATE TABLE `tNoteTemplates` (
  `TemplateID` INT NOT NULL AUTO_INCREMENT,
  `TemplateTitle` VARCHAR(255),
  `TemplateCategory` INT,
  `TemplateDefinition` LONGTEXT,
  PRIMARY KEY (`TemplateID`)
);

CREATE TABLE `tNotPayableReasons` (
  `NPReasonID` INT NOT NULL AUTO_INCREMENT,
  `NPReasonDesc` VARCHAR(255),
  PRIMARY KEY (`NPReasonID`)
);

CREATE TABLE `tOCADocs` (
  `OCADocPrimary` INT NOT NULL AUTO_INCREMENT,
  `OCADocsNumber` VARCHAR(255),
  `OCADocsName` VARCHAR(255),
  `OCADocsSSN` VARCHAR(255),
  `OCADoctor` TINYINT(1) DEFAULT 0,
  `OCADocSpecialty` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OCADocsAddress` VARCHAR(255),
  `OCADocsCity` VARCHAR(255),
  `OCADocsState` VARCHAR(255),
  `OCADocsZip` VARCHAR(255),
  `OCADocsPhone` VARCHAR(255),
  `OCADocsExt` VARCHAR(255),
  `OCADocsLicense` VARCHAR(255),
  `Deleted` TINYINT(1) DEFAULT 0,
  `OCADocsColor` INT,
  `OCADocsInitials` VARCHAR(255),
  `RefPhysicianID` VARCHAR(255),
  `OCADocsFirstName` VARCHAR(255),
  `OCADocsMiddleInit` VARCHAR(255),
  `OCADocsLastName` VARCHAR(255),
  `OCADocsDEANumber` VARCHAR(255),
  `FilingDefaultTaxID` VARCHAR(255),
  `FilingDefaultProviderID` VARCHAR(255),
  `NPINumber` VARCHAR(255),
  `OfficeID` INT,
  PRIMARY KEY (`OCADocPrimary`)
);

CREATE TABLE `tOCADocSpecialty` (
  `DocSpecNum` VARCHAR(255) NOT NULL,
  `DocSpecDesc` VARCHAR(255),
  `DocSpecLongDesc` VARCHAR(255),
  `DocSpecialtyCode` VARCHAR(255),
  PRIMARY KEY (`DocSpecNum`)
);

CREATE TABLE `tOCASites` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `Description` LONGTEXT,
  `url` VARCHAR(255),
  PRIMARY KEY (`ID`)
);

CREATE TABLE `ToothDescriptors` (
  `ToothDescriptorID` INT NOT NULL AUTO_INCREMENT,
  `PatsNumber` INT,
  `ToothNum` VARCHAR(255),
  `DescriptorType` INT,
  `Movement` DECIMAL(19,4),
  `OfficeID` INT,
  `SurfaceString` VARCHAR(255),
  PRIMARY KEY (`ToothDescriptorID`)
);

CREATE TABLE `tPats` (
  `PatsNumber` INT NOT NULL AUTO_INCREMENT,
  `PatsLastName` VARCHAR(255),
  `PatsFirstName` VARCHAR(255),
  `PatsMiddleInit` VARCHAR(255),
  `PatsTitle` VARCHAR(255),
  `PatsNickName` VARCHAR(255),
  `PatsPhonemicsLastName` VARCHAR(255),
  `PatsPhonemicsFirstName` VARCHAR(255),
  `PatsAddress1` VARCHAR(255),
  `PatsAddress2` VARCHAR(255),
  `PatsCity` VARCHAR(255),
  `PatsState` VARCHAR(255),
  `PatsZip` VARCHAR(255),
  `PatsHomePhone` VARCHAR(255),
  `PatsCellPhone` VARCHAR(255),
  `PatsWorkPhone` VARCHAR(255),
  `PatsWorkExt` VARCHAR(255),
  `PatsPager` VARCHAR(255),
  `PatsFax` VARCHAR(255),
  `PatsAllowConfirmation` TINYINT(1) DEFAULT 0,
  `PatsConfirmation` VARCHAR(255),
  `PatsConfirmationDesc` VARCHAR(255),
  `PatsOfficeAccount` VARCHAR(255),
  `PatsMemberShip` VARCHAR(255),
  `PatsGender` VARCHAR(255),
  `PatsAdult` TINYINT(1) DEFAULT 0,
  `PatsBirthDate` DATETIME,
  `PatsSSN` VARCHAR(255),
  `PatsDLNumber` VARCHAR(255),
  `PatsRefType` INT,
  `PatsRefReference` VARCHAR(255),
  `PatsFirstVisitDate` DATETIME,
  `PatsLastAppt` DATETIME,
  `PatsNextAppt` DATETIME,
  `PatsGP` VARCHAR(255),
  `PatsOCADocNumber` INT,
  `PatsAccountStatus` INT,
  `PatsAccountStatusDate` DATETIME,
  `PatsLevel` INT,
  `PatsLevelDate` DATETIME,
  `PatsNumDNSWaived` SMALLINT,
  `PatsMedicaid` TINYINT(1) DEFAULT 0,
  `PatsBillPartyNumber` INT,
  `PatsScheduleInterval` VARCHAR(255),
  `PatsNoInsAdjustment` TINYINT(1) DEFAULT 0,
  `Pats800Number` INT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `PatsBankAccount` VARCHAR(255),
  `PatsInsPaymentReduction` DECIMAL(19,4),
  `PatsAllowCollections` TINYINT(1) DEFAULT 0,
  `PatsAllowDNSCharges` TINYINT(1) DEFAULT 0,
  `PatsAllowLateFees` TINYINT(1) DEFAULT 0,
  `PatsEMail` VARCHAR(255),
  `PatsPrimaryInsPolID` INT,
  `PatsSecondaryInsPolID` INT,
  `FiscalName` VARCHAR(255),
  `FiscalAddress1` VARCHAR(255),
  `FiscalAddress2` VARCHAR(255),
  `FiscalCity` VARCHAR(255),
  `FiscalState` VARCHAR(255),
  `FiscalZip` VARCHAR(255),
  `FiscalRFC` VARCHAR(255),
  `PatsGuardian` VARCHAR(255),
  `PatsGuardianRelat` VARCHAR(255),
  `PatsSchool` INT,
  `AllowCheckin` TINYINT(1) DEFAULT 0,
  `ShowPicInCheckin` TINYINT(1) DEFAULT 0,
  `PatsDeceased` TINYINT(1) DEFAULT 0,
  `PatsFeeScheduleID` INT,
  `PatsRecallOptions` TINYINT UNSIGNED,
  `PatsRecallSendToBP` TINYINT(1) DEFAULT 0,
  `PatsSecondaryPolType` INT,
  `PatsHomeOfficeCode` VARCHAR(255),
  `OfficeID` INT,
  `PatsDadsEmail` VARCHAR(255),
  `PatsMomsEmail` VARCHAR(255),
  `PatsOtherFamEmail` VARCHAR(255),
  `PatsOtherFamEmailNote` LONGTEXT,
  `IsArchived` TINYINT(1) DEFAULT 0,
  `MiscSettings` LONGTEXT,
  `Status` INT,
  `PreferredLanguage` VARCHAR(255),
  PRIMARY KEY (`PatsNumber`)
);

CREATE TABLE `tPatsRespParties` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `PatsNumber` INT,
  `Relationship` VARCHAR(255),
  `FirstName` VARCHAR(255),
  `MiddleInit` VARCHAR(255),
  `LastName` VARCHAR(255),
  `Address` VARCHAR(255),
  `City` VARCHAR(255),
  `State` VARCHAR(255),
  `ZipCode` VARCHAR(255),
  `HomePhone` VARCHAR(255),
  `WorkPhone` VARCHAR(255),
  `WorkExt` VARCHAR(255),
  `Comments` LONGTEXT,
  `Delete` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`ID`)
);

CREATE TABLE `tPayor` (
  `RecordID` INT NOT NULL AUTO_INCREMENT,
  `State` VARCHAR(255),
  `PayerName` VARCHAR(255),
  `LOB` VARCHAR(255),
  `PayerID` VARCHAR(255),
  `Changed` VARCHAR(255),
  `Card` VARCHAR(255),
  `Enroll` VARCHAR(255),
  `Test` VARCHAR(255),
  `TPO` VARCHAR(255),
  `Service` VARCHAR(255),
  `AdditionalInfo` VARCHAR(255),
  `PayerType` INT,
  `Commercial` TINYINT(1) DEFAULT 0,
  `Government` TINYINT(1) DEFAULT 0,
  `Participating` TINYINT(1) DEFAULT 0,
  `Transitional` TINYINT(1) DEFAULT 0,
  `ERA` TINYINT(1) DEFAULT 0,
  `Hospital` TINYINT(1) DEFAULT 0,
  `Medical` TINYINT(1) DEFAULT 0,
  `Dental` TINYINT(1) DEFAULT 0,
  `Medicaid` TINYINT(1) DEFAULT 0,
  `Medicare` TINYINT(1) DEFAULT 0,
  `BCBS` TINYINT(1) DEFAULT 0,
  `Re-Enroll` VARCHAR(255),
  PRIMARY KEY (`RecordID`)
);

CREATE TABLE `tPDcboAnswers` (
  `cboAnswerID` INT NOT NULL AUTO_INCREMENT,
  `cboFieldID` INT,
  `cboAnswerText` LONGTEXT,
  `OfficeID` INT,
  PRIMARY KEY (`cboAnswerID`)
);

CREATE TABLE `tPDData` (
  `PatsNumber` INT,
  `FieldID` INT,
  `PDData` LONGTEXT,
  `OfficeID` INT,
  `ID` INT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`ID`)
);

CREATE TABLE `tPDDataTypes` (
  `ID` INT NOT NULL,
  `DataType` VARCHAR(255),
  PRIMARY KEY (`ID`)
);

CREATE TABLE `tPDFields` (
  `FieldID` INT NOT NULL AUTO_INCREMENT,
  `FieldName` VARCHAR(255),
  `FieldDeleted` TINYINT(1) DEFAULT 0,
  `FieldDataType` INT,
  `FieldOrder` INT,
  `SystemType` INT,
  `GroupName` VARCHAR(255),
  `OfficeID` INT,
  PRIMARY KEY (`FieldID`)
);

CREATE TABLE `tPhoneNumbers` (
  `PhoneID` INT NOT NULL AUTO_INCREMENT,
  `PhoneNumber` VARCHAR(255),
  `PhoneExt` VARCHAR(255),
  `PhoneDescCode` SMALLINT,
  `PhoneIsConfirm` TINYINT(1) DEFAULT 0,
  `PhoneIsBilling` TINYINT(1) DEFAULT 0,
  `PhoneComments` LONGTEXT,
  `PhoneOtherDesc` VARCHAR(255),
  `PhonePatsNumber` INT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`PhoneID`)
);

CREATE TABLE `tProfs` (
  `ProfNumber` INT NOT NULL AUTO_INCREMENT,
  `ProfLastName` VARCHAR(255),
  `ProfFirstName` VARCHAR(255),
  `ProfMiddleInit` VARCHAR(255),
  `ProfClinicName` VARCHAR(255),
  `ProfAddress1` VARCHAR(255),
  `ProfAddress2` VARCHAR(255),
  `ProfTelephone` VARCHAR(255),
  `ProfExt` VARCHAR(255),
  `ProfCity` VARCHAR(255),
  `ProfState` VARCHAR(255),
  `ProfZIP` VARCHAR(255),
  `ProfTitle` VARCHAR(255),
  `ProfDegrees` VARCHAR(255),
  `ProfComment` LONGTEXT,
  `RefPhysicianID` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `ProfFax` VARCHAR(255),
  `Deleted` TINYINT(1) DEFAULT 0,
  `OfficeID` INT,
  PRIMARY KEY (`ProfNumber`)
);

CREATE TABLE `tQueuing` (
  `ApptID` INT NOT NULL,
  `PatsNumber` INT,
  `Stage` INT,
  `TimeInStage` VARCHAR(255),
  `TotalTime` VARCHAR(255),
  `CheckInTime` DATETIME,
  `OfficeID` INT,
  `Dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `WaitTime` DATETIME,
  PRIMARY KEY (`ApptID`)
);

CREATE TABLE `tQueuingChairs` (
  `ChairID` VARCHAR(255) NOT NULL,
  `ChairName` VARCHAR(255),
  `ChairUsed` TINYINT(1) DEFAULT 0,
  `ChairEnforced` TINYINT(1) DEFAULT 0,
  `ChairColor` VARCHAR(255),
  `NewAutoChair` INT,
  `AutoMinutes` INT,
  `MinutesToAlert` INT,
  `MoveToOtherChair` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`ChairID`)
);

CREATE TABLE `tQueuingConfig` (
  `QueuingConfigID` INT NOT NULL AUTO_INCREMENT,
  `QueuingItemType` INT,
  `QueuingItemValue` VARCHAR(255),
  PRIMARY KEY (`QueuingConfigID`)
);

CREATE TABLE `tQueuingInfo` (
  `ApptID` INT NOT NULL,
  `PatsNumber` INT,
  `PatsName` VARCHAR(255),
  `StationName` VARCHAR(255),
  `Stage` INT,
  `TotalTime` VARCHAR(255),
  `TimeInStage` VARCHAR(255),
  `CheckInTime` DATETIME,
  `ApptType` VARCHAR(255),
  `ApptTime` DATETIME,
  `Chair` SMALLINT,
  `Clinician` INT,
  `Notes` LONGTEXT,
  `PatsAge` INT,
  `OfficeID` INT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `WaitTime` DATETIME,
  PRIMARY KEY (`ApptID`)
);

CREATE TABLE `tQueuingStations` (
  `StationID` INT NOT NULL,
  `StationName` VARCHAR(255),
  `StationUsed` TINYINT(1) DEFAULT 0,
  `StationEnforced` TINYINT(1) DEFAULT 0,
  `StationColor` VARCHAR(255),
  `NewAutoStation` VARCHAR(255),
  `AutoMinutes` INT,
  `MinutesToAlert` INT,
  `StationBlink` TINYINT(1) DEFAULT 0,
  `MoveToOtherStation` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`StationID`)
);

CREATE TABLE `tQueuingStatistics` (
  `QStatID` INT NOT NULL AUTO_INCREMENT,
  `ApptID` INT,
  `ApptType` VARCHAR(255),
  `PatsNumber` INT,
  `StationID` INT,
  `StationEnterTime` DATETIME,
  `CheckOutTime` DATETIME,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`QStatID`)
);

CREATE TABLE `tRecall` (
  `RecallRecord` INT NOT NULL AUTO_INCREMENT,
  `RecallPatsNumber` INT,
  `RecallType` INT,
  `RecallDate` DATETIME,
  `RecallMonths` INT,
  `RecallEnabled` TINYINT(1) DEFAULT 0,
  `RecallRenew` TINYINT(1) DEFAULT 0,
  `RecallReason` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`RecallRecord`)
);

CREATE TABLE `tRecallHistoryDetail` (
  `RecallID` INT NOT NULL,
  `RecallRecord` INT NOT NULL,
  `RecallDate` DATETIME NOT NULL,
  `LastAppt` DATETIME,
  `NextAppt` DATETIME,
  `Balance` DECIMAL(19,4),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`RecallID`, `RecallDate`, `RecallRecord`)
);

CREATE TABLE `tRecallHistoryHeader` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `ActionDate` DATETIME,
  `UserID` VARCHAR(255),
  `ActionSummary` VARCHAR(255),
  `ListingType` TINYINT UNSIGNED,
  `Action` TINYINT UNSIGNED,
  `SendToCorp` TINYINT(1) DEFAULT 0,
  `IncludeLabels` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `FromDate` DATETIME,
  `ToDate` DATETIME,
  `CompletionDate` DATETIME,
  `RecallType` INT,
  PRIMARY KEY (`ID`)
);

CREATE TABLE `tRefs` (
  `RefsType` INT NOT NULL,
  `RefsDesc` VARCHAR(255),
  `DescriptionWord` INT,
  PRIMARY KEY (`RefsType`)
);

CREATE TABLE `tRefsCustom` (
  `RefID` INT NOT NULL AUTO_INCREMENT,
  `RefDescription` LONGTEXT,
  `RefActive` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`RefID`)
);

CREATE TABLE `tRefundsPending` (
  `TransNumber` INT NOT NULL,
  `Confirmed` TINYINT(1) DEFAULT 0,
  `DateConfirmed` DATETIME,
  `PayableToName` VARCHAR(255),
  `PayableToAddress1` VARCHAR(255),
  `PayableToAddress2` VARCHAR(255),
  `PayableToCity` VARCHAR(255),
  `PayableToState` VARCHAR(255),
  `PayableToZIP` VARCHAR(255),
  `Reason` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `PolicyID` INT,
  `OfficeID` INT,
  PRIMARY KEY (`TransNumber`)
);

CREATE TABLE `tSchedule` (
  `DataSyncID` INT NOT NULL AUTO_INCREMENT,
  `apptdate` DATETIME,
  `tmplid` INT,
  `timestart` DATETIME,
  `timeend` DATETIME,
  `userid` INT,
  `delid` INT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `uploaded` TINYINT(1) DEFAULT 0,
  `color` INT,
  PRIMARY KEY (`DataSyncID`)
);

CREATE TABLE `tSchedulerLocks` (
  `Workstation` VARCHAR(255) NOT NULL,
  `UserName` VARCHAR(255),
  `Chair` SMALLINT,
  `StartTime` DATETIME,
  `Length` SMALLINT,
  PRIMARY KEY (`Workstation`)
);

CREATE TABLE `tSchools` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `School` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`ID`)
);

CREATE TABLE `tStatuscodes` (
  `statcd` SMALLINT NOT NULL,
  `statdesc` VARCHAR(255),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `IsKept` TINYINT(1) DEFAULT 0,
  `IsFuture` TINYINT(1) DEFAULT 0,
  PRIMARY KEY (`statcd`)
);

CREATE TABLE `tSystem` (
  `DatabaseVersion` INT NOT NULL,
  `DatabaseMinor` INT,
  `DatabaseBuild` INT,
  `DatabaseComments` LONGTEXT,
  `WalrusVersion` SMALLINT,
  `WalrusMinor` SMALLINT,
  `WalrusBuild` SMALLINT,
  `HelpDeskPass` VARCHAR(255),
  `ManagerLevel` INT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`DatabaseVersion`)
);

CREATE TABLE `tTaskcodes` (
  `taskcd` INT NOT NULL AUTO_INCREMENT,
  `minutes` SMALLINT,
  `taskdesclong` VARCHAR(255),
  `taskdescshort` VARCHAR(255),
  `taskred` SMALLINT,
  `taskgreen` SMALLINT,
  `taskblue` SMALLINT,
  `userid` INT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `taskclass` TINYINT(1),
  `DentalOffice` TINYINT(1) DEFAULT 0,
  `PedoOffice` TINYINT(1) DEFAULT 0,
  `OfficeNumber` VARCHAR(255),
  `ShowOnNewPatsApptDental` TINYINT(1) DEFAULT 0,
  `ShowOnNewPatsApptPedo` TINYINT(1) DEFAULT 0,
  `IsDental` TINYINT(1) DEFAULT 0,
  `IsProphy` TINYINT(1) DEFAULT 0,
  PRIMARY KEY (`taskcd`)
);

CREATE TABLE `tTasklink` (
  `taskcd` SMALLINT NOT NULL,
  `taskclass` SMALLINT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `uploaded` TINYINT(1) DEFAULT 0,
  PRIMARY KEY (`taskcd`)
);

CREATE TABLE `tTemplatedetails` (
  `tmplid` INT NOT NULL,
  `chairid` SMALLINT NOT NULL,
  `timebegin` DATETIME NOT NULL,
  `taskcd` SMALLINT,
  `userid` INT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `uploaded` TINYINT(1) DEFAULT 0,
  `minutes` SMALLINT,
  `Provider` INT,
  `tasksubtype` SMALLINT,
  `OfficeID` INT,
  PRIMARY KEY (`tmplid`, `chairid`, `timebegin`)
);

CREATE TABLE `tTemplates` (
  `tmplid` INT NOT NULL AUTO_INCREMENT,
  `tmpldesc` VARCHAR(255),
  `styleset` VARCHAR(255),
  `tmplminutesperunit` SMALLINT,
  `tmplchairs` SMALLINT,
  `user_id` INT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `tmpldefaultstart` DATETIME,
  `uploaded` TINYINT(1) DEFAULT 0,
  `UserID` VARCHAR(255),
  `delid` INT,
  `IsArchived` TINYINT(1) DEFAULT 0,
  PRIMARY KEY (`tmplid`)
);

CREATE TABLE `tTerminationReasons` (
  `ReasonID` SMALLINT NOT NULL,
  `Reason` VARCHAR(255),
  `ReasonDescWord` INT,
  PRIMARY KEY (`ReasonID`)
);

CREATE TABLE `tTitles` (
  `TitleID` INT NOT NULL AUTO_INCREMENT,
  `Title` VARCHAR(255),
  PRIMARY KEY (`TitleID`)
);

CREATE TABLE `tToothInfo` (
  `UniversalNumber` VARCHAR(255) NOT NULL,
  `ISONumber` VARCHAR(255),
  `Description` LONGTEXT,
  `Erupt` VARCHAR(255),
  `Shed` VARCHAR(255),
  `Permanent` TINYINT(1) DEFAULT 0,
  `Type` VARCHAR(255),
  PRIMARY KEY (`UniversalNumber`)
);

CREATE TABLE `tToothSurface` (
  `SurfaceID` INT NOT NULL,
  `SurfaceDesc` VARCHAR(255),
  PRIMARY KEY (`SurfaceID`)
);

CREATE TABLE `tToothSurfaceLink` (
  `ToothType` VARCHAR(255) NOT NULL,
  `Surface` INT NOT NULL,
  PRIMARY KEY (`ToothType`, `Surface`)
);

CREATE TABLE `tTurnOverToCollectionsHistory` (
  `TOCArTransNumber` INT NOT NULL,
  `ArTransNumber` INT NOT NULL,
  `ARTypeBeforeCollections` INT,
  `Amount` DECIMAL(19,4),
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `uploaded` TINYINT(1) DEFAULT 0,
  `OfficeID` INT,
  PRIMARY KEY (`TOCArTransNumber`, `ArTransNumber`)
);

CREATE TABLE `tUserNotes` (
  `NotesID` INT NOT NULL AUTO_INCREMENT,
  `NotesPatsNumber` INT,
  `NotesData` LONGTEXT,
  `NotesDateTime` DATETIME,
  `NotesUserName` LONGTEXT,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OfficeID` INT,
  PRIMARY KEY (`NotesID`)
);

CREATE TABLE `tUsers` (
  `UserID` VARCHAR(255),
  `UserPassword` VARCHAR(255),
  `UserLevel` INT,
  `UserRealName` VARCHAR(255),
  `UserCloseOutAllowed` TINYINT(1) DEFAULT 0,
  `dtmodfd` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UserDeleted` TINYINT(1) DEFAULT 0,
  `tUsersID` INT NOT NULL AUTO_INCREMENT,
  `AllowEditPrescription` TINYINT(1) DEFAULT 0,
  `AllowPrintPrescription` TINYINT(1) DEFAULT 0,
  `AllowDeletePrescription` TINYINT(1) DEFAULT 0,
  `Usermodfd` VARCHAR(255),
  PRIMARY KEY (`tUsersID`)
);
