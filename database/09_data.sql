-- The rows a fresh office needs to sign in and work: the office's configuration, its users and
-- the reference lists the program loads at sign-in. No patients.

-- The office. TConfig.Current takes the first row; of the settings kept in the MiscSettings XML only the statement
-- vendor's SFTP server is set (the stand-in of stubs/Sftp), the others start at their defaults. ConfigCenterType 4 is
-- a dental office (ConfigCenterTypeEnum.Fixed): the appointment-type lists show the task codes of its class (0: not
-- the free-form scheduler) marked DentalOffice.
INSERT INTO tConfig (ConfigRecord, ConfigOfficeNumber, ConfigOfficeName, ConfigOfficeAddress1, ConfigOfficeCity, ConfigOfficeState,
    ConfigOfficeZIP, ConfigOfficePhone, ConfigReceiptNumber, DefaultAreaCode, DNSFee, NSFFee, DentistName, ConfigPrimaryDentistName,
    ConfigDNSWaiveCount, ConfigPrintStatements, ConfigQueuing, ConfigQClearCheckedOut, ConfigQClearMinutes, ConfigClinicalCharting,
    ConfigCenterType, ConfigStatementsInsSuppressTime, ConfigShowAlertIndicators, ConfigDefaultRecallOption, ConfigApptCancelDuration,
    ConfigApptCancelDurationUnit, ConfigApptCancelFee, ConfigDefaultFinancialTrans, DefaultEOBPercentage, DefaultEOBMaxAmount,
    ConfigUseNewDentalChart, CollectionFee, CollectionPercent, CollectionOption, OfficeLogo, OfficeID, DefaultDoctorID,
    EnablePatientImages, EnablePatientDocuments, PaymentGatewayToken, MiscSettings, dtmodfd)
VALUES (1, '1', 'Dental Office', '1 Main Street', 'Springfield', 'IL', '62701', '2175550100', 1, '217', 0, 0, 'Doctor', 'Doctor',
    0, 0, 1, 1, 60, 1, 4, 0, 1, 0, 24, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 1, 1, 1, '6f1c2a34-5b6d-4e7f-8a9b-0c1d2e3f4a5b',
    '<Root><IStatement_SFTP_Config_Hostname>127.0.0.1</IStatement_SFTP_Config_Hostname><IStatement_SFTP_Config_Port>2222</IStatement_SFTP_Config_Port><IStatement_SFTP_Config_Username>dpms-statements</IStatement_SFTP_Config_Username><IStatement_SFTP_Config_Password>statements</IStatement_SFTP_Config_Password></Root>',
    NOW());

-- The user to sign in with (the login compares UserPassword as stored): admin / admin.
-- Level 2 (DOCTOR_2) passes every check up to SYSTEM_10; close-out is allowed.
INSERT INTO tUsers (UserID, UserPassword, UserLevel, UserRealName, UserCloseOutAllowed, UserDeleted, AllowEditPrescription,
    AllowPrintPrescription, AllowDeletePrescription, Usermodfd, dtmodfd)
VALUES ('admin', 'admin', 2, 'Administrator', 1, 0, 1, 1, 1, 'admin', NOW());
-- The office's auditor, auditor / auditor: level 1 (AUDITOR_1), the level the windows that ask for
-- Userlevel.Admin (the Maintenance menu's dentists, fee schedules, carriers, codes, settings) require.
INSERT INTO tUsers (UserID, UserPassword, UserLevel, UserRealName, UserCloseOutAllowed, UserDeleted, AllowEditPrescription,
    AllowPrintPrescription, AllowDeletePrescription, Usermodfd, dtmodfd)
VALUES ('auditor', 'auditor', 1, 'Auditor', 1, 0, 1, 1, 1, 'admin', NOW());
-- The office manager, manager / manager: level 3 (MANAGER_3), not allowed to edit prescriptions; the
-- main window shows Eservices, Toggle Auditor Mode, Integrity Check and the financial menus (Reports >
-- Financial, Ageing and Collections Utility) only to such a user.
INSERT INTO tUsers (UserID, UserPassword, UserLevel, UserRealName, UserCloseOutAllowed, UserDeleted, AllowEditPrescription,
    AllowPrintPrescription, AllowDeletePrescription, Usermodfd, dtmodfd)
VALUES ('manager', 'manager', 3, 'Office Manager', 1, 0, 0, 1, 0, 'admin', NOW());

-- The office's doctor (provider 1), a general dentist (the specialty a claim prints for its doctor; DocSpecialtyCode
-- the provider taxonomy code).
INSERT INTO tOCADocSpecialty (DocSpecNum, DocSpecDesc, DocSpecLongDesc, DocSpecialtyCode) VALUES
    ('1', 'General Dentistry', 'General Practice Dentistry', '1223G0001X');
INSERT INTO tOCADocs (OCADocPrimary, OCADocsNumber, OCADocsName, OCADoctor, Deleted, OCADocsColor, OCADocsInitials,
    OCADocsFirstName, OCADocsLastName, OCADocSpecialty, OfficeID)
VALUES (1, '1', 'Doctor', 1, 0, 16777215, 'DR', 'Office', 'Doctor', '1', 1);

-- Appointment statuses as TApptInfo numbers them (negative: template cells).
INSERT INTO tStatuscodes (statcd, statdesc, IsKept, IsFuture) VALUES
    (-2, 'Template', 0, 1), (-1, 'None', 0, 1), (0, 'New Appointment', 0, 1), (1, 'Kept', 1, 0), (2, 'Cancelled', 0, 0),
    (3, 'Rescheduled', 0, 0), (4, 'Recalled', 0, 0), (5, 'Did Not Show', 0, 0), (6, 'Office Cancelled', 0, 0),
    (7, 'Resolved', 1, 0), (8, 'Office Rescheduled', 0, 0);

-- Appointment types (task codes as TTaskcode.SchedTaskType numbers them), with minutes and colour.
INSERT INTO tTaskcodes (taskcd, minutes, taskdesclong, taskdescshort, taskred, taskgreen, taskblue, taskclass, DentalOffice,
    PedoOffice, ShowOnNewPatsApptDental, ShowOnNewPatsApptPedo, IsDental, IsProphy) VALUES
    (2, 30, 'Consultation', 'CONS', 255, 255, 128, 0, 1, 1, 1, 1, 1, 0),
    (3, 30, 'Emergency', 'EMER', 255, 128, 128, 0, 1, 1, 0, 0, 1, 0),
    (34, 60, 'Basic Dental', 'BASIC', 128, 200, 255, 0, 1, 1, 0, 0, 1, 0),
    (35, 90, 'Major Dental', 'MAJOR', 128, 128, 255, 0, 1, 1, 0, 0, 1, 0),
    (37, 30, 'Child Prophy', 'CPRO', 200, 255, 200, 0, 1, 1, 0, 1, 1, 1),
    (38, 60, 'Adult Prophy', 'APRO', 160, 255, 160, 0, 1, 1, 1, 0, 1, 1),
    (44, 30, 'Extraction', 'EXT', 255, 200, 128, 0, 1, 1, 0, 0, 1, 0),
    (45, 30, 'Dental Evaluation', 'EVAL', 255, 255, 200, 0, 1, 1, 1, 1, 1, 0),
    (46, 60, 'New Patient', 'NEW', 200, 200, 255, 0, 1, 1, 1, 1, 1, 0),
    (47, 60, 'Recare', 'RCR', 160, 230, 160, 0, 1, 1, 0, 0, 1, 1),
    (48, 15, 'X-Ray', 'XRAY', 220, 220, 220, 0, 1, 1, 0, 0, 1, 0);

-- Treatment statuses as TxStatusENUM numbers them.
INSERT INTO tDentalTreatmentStatus (StatusID, StatusDesc, StatusShortDesc) VALUES
    (0, 'Unscheduled', 'U'), (1, 'Generate Estimate', 'E'), (2, 'Scheduled', 'S'), (3, 'Completed', 'C'),
    (4, 'Patient Cancelled', 'PC'), (5, 'Ignore', 'I'), (6, 'Deleted', 'D'), (7, 'Proposed', 'P'), (8, 'Notes', 'N'),
    (9, 'Reversed', 'R'), (10, 'Record', 'RC'), (11, 'Follow Up', 'F'), (12, 'Voided', 'V'), (13, 'Referred Out', 'RO'),
    (14, 'Existing In Office', 'EI'), (15, 'Existing Out Of Office', 'EO'), (16, 'Prescription', 'RX'),
    (17, 'Notes Archived', 'NA'), (18, 'Condition', 'CN');

-- Ledger codes (CodeType) with their sub-types. Classification: 1 charge, 2 adjustment
-- (credit/debit), 3 payment (TARSubType.CLASS_Payment_3; FinLine.Payments/CreditDebit),
-- 4 other (notes, policy events, end of day); a reversal of a payment (refund 7/8, NSF 17, stop
-- 22, charge back 71/2) is a charge, as TArApplyTo.ReverseApplied takes it. AmountFactor is the
-- sign an amount takes on the ledger, 0 where the line carries no money. A row for every
-- code/type pair the code writes (waived charges type 0, waived after end of day type 2, a
-- charge turned over to collections type 2).
INSERT INTO tARSubTypes (ARCode, ARType, TypeDesc, TypeDescAbbrev, Classification, IsIns, AmountFactor, IsCreditDebit, CodeDesc, CodeDescAbbrev) VALUES
    (3, 1, 'Discount', 'DISC', 2, 0, -1, 0, 'Discount', 'DISC'),
    (3, 3, 'Doctor Discount', 'DRDS', 2, 0, -1, 0, 'Discount', 'DISC'),
    (3, 5, 'Treatment Void Adjustment', 'VOID', 2, 0, -1, 0, 'Discount', 'DISC'),
    (3, 7, 'Courtesy Discount', 'CRT', 2, 0, -1, 0, 'Discount', 'DISC'),
    (3, 8, 'Insurance Write-off', 'WO', 2, 1, -1, 0, 'Discount', 'DISC'),
    (4, 1, 'Referral Credit', 'REF', 2, 0, -1, 0, 'Referral Credit', 'REF'),
    (7, 1, 'Refund', 'RFND', 2, 0, 1, 0, 'Refund Adjustment', 'RFND'),
    (7, 8, 'Refund', 'RFND', 1, 0, 1, 0, 'Refund Adjustment', 'RFND'),
    (10, 0, 'EFT NSF Charge', 'NSF', 1, 0, 1, 0, 'NSF Charge', 'NSF'),
    (10, 1, 'NSF Charge', 'NSF', 1, 0, 1, 0, 'NSF Charge', 'NSF'),
    (10, 2, 'NSF Charge in Collections', 'NSFC', 1, 0, 1, 0, 'NSF Charge', 'NSF'),
    (11, 0, 'Did Not Show Charge Waived', 'DNSW', 1, 0, 1, 0, 'DNS Charge', 'DNS'),
    (11, 1, 'Did Not Show Charge', 'DNS', 1, 0, 1, 0, 'DNS Charge', 'DNS'),
    (11, 2, 'Did Not Show Charge Waived after End of Day', 'DNSW', 2, 0, -1, 0, 'DNS Charge', 'DNS'),
    (12, 1, 'Late Charge', 'LATE', 1, 0, 1, 0, 'Late Charge', 'LATE'),
    (12, 2, 'Late Charge in Collections', 'LATC', 1, 0, 1, 0, 'Late Charge', 'LATE'),
    (17, 0, 'EFT Return', 'EFTR', 1, 0, 1, 0, 'NSF Reversal', 'NSFR'),
    (17, 1, 'NSF Reversal', 'NSFR', 1, 0, 1, 0, 'NSF Reversal', 'NSFR'),
    (20, 1, 'Payment Transfer', 'XFER', 3, 0, -1, 0, 'Payment Transfer', 'XFER'),
    (22, 1, 'Stop Insurance Payment', 'STOP', 1, 1, 1, 0, 'Stop Insurance Payment', 'STOP'),
    (24, 1, 'Gift Certificate', 'GIFT', 3, 0, -1, 0, 'Gift Certificate', 'GIFT'),
    (28, 1, 'Miscellaneous Adjustment', 'MISC', 2, 0, 1, 0, 'Miscellaneous Adjustment', 'MISC'),
    (28, 2, 'Miscellaneous Adjustment in Collections', 'MISCC', 2, 0, 1, 0, 'Miscellaneous Adjustment', 'MISC'),
    (32, 1, 'End of Day', 'EOD', 4, 0, 0, 0, 'End of Day', 'EOD'),
    (36, 1, 'Insurance Owes Balance', 'INSO', 4, 1, 0, 0, 'Insurance Owes Balance', 'INSO'),
    (44, 1, 'End of Month', 'EOM', 4, 0, 0, 0, 'End of Month', 'EOM'),
    (47, 1, 'Charge Discount', 'CDSC', 2, 0, -1, 0, 'Charge Discount', 'CDSC'),
    (64, 1, 'Insurance EOB', 'EOB', 4, 1, 0, 0, 'Insurance EOB', 'EOB'),
    (71, 1, 'Charge Back', 'CB', 2, 0, 1, 0, 'Charge Back', 'CB'),
    (71, 2, 'Charge Back', 'CB', 1, 0, 1, 0, 'Charge Back', 'CB'),
    (72, 1, 'Lockbox Payment', 'LBOX', 3, 0, -1, 0, 'Lockbox Payment', 'LBOX'),
    (73, 1, 'Dental Charge', 'CHG', 1, 0, 1, 0, 'Dental Code Charge', 'CHG'),
    (73, 2, 'Dental Charge in Collections', 'CHGC', 1, 0, 1, 0, 'Dental Code Charge', 'CHG'),
    (74, 1, 'Cash', 'CASH', 3, 0, -1, 0, 'Patient Payment', 'PMT'),
    (74, 2, 'Check', 'CHK', 3, 0, -1, 0, 'Patient Payment', 'PMT'),
    (74, 3, 'Offline Visa', 'VISA', 3, 0, -1, 1, 'Patient Payment', 'PMT'),
    (74, 4, 'Offline Master Card', 'MC', 3, 0, -1, 1, 'Patient Payment', 'PMT'),
    (74, 5, 'Offline Discover', 'DISC', 3, 0, -1, 1, 'Patient Payment', 'PMT'),
    (74, 6, 'Offline Amex', 'AMEX', 3, 0, -1, 1, 'Patient Payment', 'PMT'),
    (74, 10, 'Third Party Financing', 'TPF', 3, 0, -1, 0, 'Patient Payment', 'PMT'),
    (75, 1, 'Insurance Check', 'ICHK', 3, 1, -1, 0, 'Insurance Payment', 'IPMT'),
    (76, 1, 'Lockbox Transfer', 'LBXT', 3, 0, -1, 0, 'Lockbox Transfer', 'LBXT'),
    (78, 1, 'Dental Claim', 'CLM', 4, 1, 0, 0, 'Insurance Dental Claim', 'CLM'),
    (79, 1, 'Card Holder Not Present', 'CHNP', 3, 0, -1, 1, 'Card Holder Not Present', 'CHNP'),
    (80, 1, 'ACH Transaction', 'ACH', 3, 0, -1, 0, 'ACH Transaction', 'ACH'),
    (81, 1, 'Financial Note', 'NOTE', 4, 0, 0, 0, 'Financial Note', 'NOTE'),
    (82, 1, 'Office Note', 'ONOTE', 4, 0, 0, 0, 'Office Note', 'ONOTE'),
    (86, 0, 'Appointment Cancel Charge Waived', 'CANW', 1, 0, 1, 0, 'Appointment Cancel', 'CANC'),
    (86, 1, 'Appointment Cancel Charge', 'CANC', 1, 0, 1, 0, 'Appointment Cancel', 'CANC'),
    (86, 2, 'Appointment Cancel Charge Waived after End of Day', 'CANW', 2, 0, -1, 0, 'Appointment Cancel', 'CANC'),
    (87, 0, 'Dental Estimate', 'EST', 4, 0, 0, 0, 'Dental Estimate', 'EST'),
    (87, 1, 'Dental Estimate', 'EST', 4, 0, 0, 0, 'Dental Estimate', 'EST'),
    (92, 1, 'Credit Card', 'CC', 3, 0, -1, 1, 'Credit Card Payment', 'CC'),
    (92, 2, 'Credit Card Refund', 'CCR', 3, 0, 1, 1, 'Credit Card Payment', 'CC'),
    (92, 3, 'Offline Visa', 'VISA', 3, 0, -1, 1, 'Credit Card Payment', 'CC'),
    (92, 4, 'AutoPay', 'AUTO', 3, 0, -1, 1, 'Credit Card Payment', 'CC'),
    (92, 11, 'Voided Discover', 'VOID', 3, 0, -1, 1, 'Credit Card Payment', 'CC'),
    (92, 12, 'Voided Amex', 'VOID', 3, 0, -1, 1, 'Credit Card Payment', 'CC'),
    (92, 13, 'Voided Visa', 'VOID', 3, 0, -1, 1, 'Credit Card Payment', 'CC'),
    (92, 14, 'Voided Master Card', 'VOID', 3, 0, -1, 1, 'Credit Card Payment', 'CC'),
    (92, 20, 'Credit Card', 'CC', 3, 0, -1, 1, 'Credit Card Payment', 'CC'),
    (94, 1, 'Dental Payment Transfer', 'DXFR', 3, 0, -1, 0, 'Dental Payment Transfer', 'DXFR'),
    (95, 1, 'Suppress Collection', 'SUPP', 4, 0, 0, 0, 'Suppress Collection', 'SUPP'),
    (96, 0, 'Insurance Interest Payment', 'IINT', 3, 1, -1, 0, 'Insurance Interest Payment', 'IINT'),
    (96, 1, 'Insurance Interest Payment', 'IINT', 3, 1, -1, 0, 'Insurance Interest Payment', 'IINT'),
    (97, 0, 'Collection Fee', 'COLL', 1, 0, 1, 0, 'Turn Over to Collections', 'COLL'),
    (97, 1, 'Turned Over to Collections', 'COLL', 4, 0, 0, 0, 'Turn Over to Collections', 'COLL'),
    (98, 0, 'Policy Terminated, Verified', 'TERM', 4, 1, 0, 0, 'Terminate Policy', 'TERM'),
    (98, 1, 'Policy Terminated', 'TERM', 4, 1, 0, 0, 'Terminate Policy', 'TERM'),
    (98, 2, 'Policy Terminated, Revised', 'TERM', 4, 1, 0, 0, 'Terminate Policy', 'TERM'),
    (98, 3, 'Policy Terminated, Revised', 'TERM', 4, 1, 0, 0, 'Terminate Policy', 'TERM'),
    (99, 0, 'Policy Reinstated', 'REIN', 4, 1, 0, 0, 'Reinstate Policy', 'REIN'),
    (99, 1, 'Policy Reinstated', 'REIN', 4, 1, 0, 0, 'Reinstate Policy', 'REIN'),
    (100, 1, 'Online Payment Transfer', 'OXFR', 3, 0, -1, 0, 'Online Payment Transfer', 'OXFR'),
    (102, 0, 'Policy Terminated by System', 'STRM', 4, 1, 0, 0, 'System Terminate Policy', 'STRM'),
    (102, 1, 'Policy Terminated by System', 'STRM', 4, 1, 0, 0, 'System Terminate Policy', 'STRM'),
    (102, 2, 'Policy Terminated by System, Revised', 'STRM', 4, 1, 0, 0, 'System Terminate Policy', 'STRM'),
    (102, 5, 'Policy Terminated by System, Revised', 'STRM', 4, 1, 0, 0, 'System Terminate Policy', 'STRM'),
    (102, 6, 'Policy Terminated by System (OOT)', 'STRM', 4, 1, 0, 0, 'System Terminate Policy', 'STRM'),
    (102, 7, 'Policy Terminated by System (DOT)', 'STRM', 4, 1, 0, 0, 'System Terminate Policy', 'STRM'),
    (102, 8, 'Policy Terminated by System (Collections)', 'STRM', 4, 1, 0, 0, 'System Terminate Policy', 'STRM'),
    (102, 9, 'Policy Terminated by System (NB)', 'STRM', 4, 1, 0, 0, 'System Terminate Policy', 'STRM'),
    (105, 1, 'Transaction Reversal', 'REV', 2, 0, 1, 0, 'Transaction Reversal', 'REV'),
    (106, 1, 'Post-dated Credit Card', 'PDCC', 3, 0, -1, 1, 'Post-dated Payment', 'PD'),
    (106, 2, 'Post-dated Bank Account', 'PDBA', 3, 0, -1, 0, 'Post-dated Payment', 'PD'),
    (106, 3, 'Post-dated Card Declined', 'PDDC', 3, 0, 0, 1, 'Post-dated Payment', 'PD'),
    (801, 1, 'Conversion Balance', 'CONV', 1, 0, 1, 0, 'Conversion Balance', 'CONV');

-- Fee schedules: 1001 is the standard (office) schedule the code updates treatment from. The types
-- are named as FeeScheduleTypes numbers them.
INSERT INTO tFeeScheduleTypes (ScheduleTypeID, ScheduleTypeDescription, PatientSchedule, InsGroupSchedule) VALUES
    (1, 'Standard', 1, 0), (2, 'Discount Percent', 0, 1), (3, 'Service', 1, 0), (4, 'Capitation', 0, 1), (5, 'Medicaid', 0, 1),
    (6, 'Friend', 1, 0);
INSERT INTO tFeeSchedule (FeeID, ScheduleName, PerDiscount, ScheduleType, OfficeID, AcceptsCoPay) VALUES
    (1001, 'Standard', '0', 1, 1, 0);

INSERT INTO tAlertCategories (ID, Name, AlertsNotification, AlertsBlinks, AlertsEnableSound, Translation) VALUES
    (1, 'Medical', 1, 0, 0, 0), (2, 'Financial', 1, 0, 0, 0), (3, 'General', 1, 0, 0, 0);

INSERT INTO tClinicalImportance (ImportanceID, ImportanceDesc, ImportanceColor, ImportanceOrder, Translation) VALUES
    (1, 'High', 'Red', 1, 0), (2, 'Medium', 'Orange', 2, 0), (3, 'Low', 'Black', 3, 0);

-- The clinical chart's settings (TClinicalSetting.Current reads set 1): info and icon bars shown,
-- chart laid out horizontally as icons, the patient tab first, levels shown by number.
INSERT INTO tClinicalSetting (SetID, SetInfoBarVisible, SetIconBarVisible, SetCustomizeVisible, SetViewAlign, SetViewChart,
    SetViewTabBox, SetPatLevelViewField, SetAlertsNumberOfBlinks, SetAlertsSoundEnabled, SetAlertsWaveFile) VALUES
    (1, 1, 1, 0, 1, 0, 1, 0, 3, 0, '');

-- Procedure codes the treatment entry lists, with their standard fees (schedule 1001).
-- ProcedureCategory: 1 diagnostic, 2 preventive, 3 restorative, 4 endodontics, 10 oral surgery
-- (CdtProcedures); ProcedureType: 1 tooth and surfaces, 2 tooth, 5 no tooth; DentitionType 0 both
-- sets of teeth; AnteriorPosterior 0 any tooth, 1 front teeth; PaintType as ToothPaintingType; InsCovType the
-- coverage a claim estimates it by (ProcedureTypes: 1 preventive for diagnostic and preventive codes, 2 basic for
-- fillings, root canals and extractions, 3 major for crowns).
INSERT INTO tInsProcCodes (ProcedureCodeID, ProcedureCode, ADADesc, ProcedureCodeDesc, ProcedureCodeAmt, ProcedureCategory, Insurance,
    ProcedureType, Deleted, DentitionType, AnteriorPosterior, NumberOfSurfaceAllowed, PaintType, ProcedureTime, InsCovType, OfficeID) VALUES
    (1, 'D0120', 'Periodic oral evaluation', 'Periodic Exam', 50, 1, 1, 5, 0, 0, 0, 0, 0, 15, 1, 1),
    (2, 'D0150', 'Comprehensive oral evaluation', 'Comprehensive Exam', 85, 1, 1, 5, 0, 0, 0, 0, 0, 30, 1, 1),
    (3, 'D0274', 'Bitewings, four radiographic images', 'Four Bitewings', 60, 1, 1, 5, 0, 0, 0, 0, 0, 15, 1, 1),
    (4, 'D1110', 'Prophylaxis, adult', 'Adult Cleaning', 90, 2, 1, 5, 0, 0, 0, 0, 0, 60, 1, 1),
    (5, 'D1351', 'Sealant, per tooth', 'Sealant', 45, 2, 1, 2, 0, 0, 0, 0, 13, 15, 1, 1),
    (6, 'D2140', 'Amalgam, one surface', 'Amalgam 1 Surface', 120, 3, 1, 1, 0, 0, 0, 1, 5, 30, 2, 1),
    (7, 'D2150', 'Amalgam, two surfaces', 'Amalgam 2 Surfaces', 150, 3, 1, 1, 0, 0, 0, 2, 5, 45, 2, 1),
    (8, 'D2330', 'Resin composite, one surface, anterior', 'Composite 1 Surface Anterior', 130, 3, 1, 1, 0, 0, 1, 1, 6, 30, 2, 1),
    (9, 'D2740', 'Crown, porcelain/ceramic', 'Ceramic Crown', 1100, 3, 1, 2, 0, 0, 0, 0, 8, 90, 3, 1),
    (10, 'D3310', 'Endodontic therapy, anterior tooth', 'Root Canal Anterior', 700, 4, 1, 2, 0, 0, 1, 0, 3, 90, 2, 1),
    (11, 'D7140', 'Extraction, erupted tooth', 'Simple Extraction', 180, 10, 1, 2, 0, 0, 0, 0, 1, 30, 2, 1);
INSERT INTO tFeeScheduleAmt (FeeID, ProcedureID, Amount, OfficeID) VALUES
    (1001, 1, 50, 1), (1001, 2, 85, 1), (1001, 3, 60, 1), (1001, 4, 90, 1), (1001, 5, 45, 1), (1001, 6, 120, 1),
    (1001, 7, 150, 1), (1001, 8, 130, 1), (1001, 9, 1100, 1), (1001, 10, 700, 1), (1001, 11, 180, 1);
-- The codes verification of benefits asks about (VerificationOfBenefits.LoadBenefit), with the coverage
-- kind each defaults to (InsCovType as ProcedureTypes: 1 preventive, 2 basic).
INSERT INTO tInsProcCodes (ProcedureCodeID, ProcedureCode, ADADesc, ProcedureCodeDesc, ProcedureCodeAmt, ProcedureCategory, Insurance,
    ProcedureType, Deleted, DentitionType, AnteriorPosterior, NumberOfSurfaceAllowed, PaintType, ProcedureTime, InsCovType, OfficeID) VALUES
    (12, 'D0140', 'Limited oral evaluation, problem focused', 'Limited Exam', 65, 1, 1, 5, 0, 0, 0, 0, 0, 15, 1, 1),
    (13, 'D0220', 'Intraoral, periapical, first radiographic image', 'Periapical First Image', 30, 1, 1, 5, 0, 0, 0, 0, 0, 10, 1, 1),
    (14, 'D0230', 'Intraoral, periapical, each additional image', 'Periapical Additional Image', 25, 1, 1, 5, 0, 0, 0, 0, 0, 10, 1, 1),
    (15, 'D0330', 'Panoramic radiographic image', 'Panoramic Image', 110, 1, 1, 5, 0, 0, 0, 0, 0, 15, 1, 1),
    (16, 'D1510', 'Space maintainer, fixed, unilateral', 'Space Maintainer Unilateral', 350, 2, 1, 2, 0, 0, 0, 0, 0, 30, 2, 1),
    (17, 'D1515', 'Space maintainer, fixed, bilateral', 'Space Maintainer Bilateral', 450, 2, 1, 5, 0, 0, 0, 0, 0, 45, 2, 1),
    (18, 'D2390', 'Resin-based composite crown, anterior', 'Composite Crown Anterior', 400, 3, 1, 2, 0, 0, 1, 0, 0, 45, 2, 1),
    (19, 'D2930', 'Prefabricated stainless steel crown, primary tooth', 'Steel Crown Primary', 250, 3, 1, 2, 0, 0, 0, 0, 0, 30, 2, 1),
    (20, 'D2931', 'Prefabricated stainless steel crown, permanent tooth', 'Steel Crown Permanent', 300, 3, 1, 2, 0, 0, 0, 0, 0, 30, 2, 1),
    (21, 'D3220', 'Therapeutic pulpotomy', 'Pulpotomy', 200, 4, 1, 2, 0, 0, 0, 0, 0, 30, 2, 1),
    (22, 'D3230', 'Pulpal therapy, anterior, primary tooth', 'Pulpal Therapy Anterior Primary', 220, 4, 1, 2, 0, 0, 1, 0, 0, 30, 2, 1),
    (23, 'D3240', 'Pulpal therapy, posterior, primary tooth', 'Pulpal Therapy Posterior Primary', 250, 4, 1, 2, 0, 0, 0, 0, 0, 30, 2, 1),
    (24, 'D9110', 'Palliative treatment of dental pain', 'Palliative Treatment', 90, 12, 1, 5, 0, 0, 0, 0, 0, 15, 2, 1),
    (25, 'D9230', 'Inhalation of nitrous oxide, analgesia', 'Nitrous Oxide', 60, 12, 1, 5, 0, 0, 0, 0, 0, 15, 2, 1);
INSERT INTO tFeeScheduleAmt (FeeID, ProcedureID, Amount, OfficeID) VALUES
    (1001, 12, 65, 1), (1001, 13, 30, 1), (1001, 14, 25, 1), (1001, 15, 110, 1), (1001, 16, 350, 1), (1001, 17, 450, 1),
    (1001, 18, 400, 1), (1001, 19, 250, 1), (1001, 20, 300, 1), (1001, 21, 200, 1), (1001, 22, 220, 1), (1001, 23, 250, 1),
    (1001, 24, 90, 1), (1001, 25, 60, 1);

-- The permanent teeth (universal numbers, ISO numbers) and the surfaces each kind of tooth has: front teeth
-- mesial, distal, incisal, facial and lingual; back teeth mesial, distal, occlusal, buccal and lingual.
-- SurfaceID is the ToothSurfaces flag.
INSERT INTO tToothSurface (SurfaceID, SurfaceDesc) VALUES
    (1, 'Incisal'), (2, 'Facial'), (4, 'Occlusal'), (8, 'Lingual'), (16, 'Buccal'), (32, 'Mesial'), (64, 'Distal');
INSERT INTO tToothSurfaceLink (ToothType, Surface) VALUES
    ('Anterior', 1), ('Anterior', 2), ('Anterior', 8), ('Anterior', 32), ('Anterior', 64),
    ('Posterior', 4), ('Posterior', 8), ('Posterior', 16), ('Posterior', 32), ('Posterior', 64);
INSERT INTO tToothInfo (UniversalNumber, ISONumber, Permanent, Type) VALUES
    ('1', '18', 1, 'Posterior'), ('2', '17', 1, 'Posterior'), ('3', '16', 1, 'Posterior'), ('4', '15', 1, 'Posterior'), ('5', '14', 1, 'Posterior'), ('6', '13', 1, 'Anterior'), ('7', '12', 1, 'Anterior'), ('8', '11', 1, 'Anterior'),
    ('9', '21', 1, 'Anterior'), ('10', '22', 1, 'Anterior'), ('11', '23', 1, 'Anterior'), ('12', '24', 1, 'Posterior'), ('13', '25', 1, 'Posterior'), ('14', '26', 1, 'Posterior'), ('15', '27', 1, 'Posterior'), ('16', '28', 1, 'Posterior'),
    ('17', '38', 1, 'Posterior'), ('18', '37', 1, 'Posterior'), ('19', '36', 1, 'Posterior'), ('20', '35', 1, 'Posterior'), ('21', '34', 1, 'Posterior'), ('22', '33', 1, 'Anterior'), ('23', '32', 1, 'Anterior'), ('24', '31', 1, 'Anterior'),
    ('25', '41', 1, 'Anterior'), ('26', '42', 1, 'Anterior'), ('27', '43', 1, 'Anterior'), ('28', '44', 1, 'Posterior'), ('29', '45', 1, 'Posterior'), ('30', '46', 1, 'Posterior'), ('31', '47', 1, 'Posterior'), ('32', '48', 1, 'Posterior');

INSERT INTO tTitles (TitleID, Title) VALUES (1, 'Mr.'), (2, 'Mrs.'), (3, 'Ms.'), (4, 'Miss'), (5, 'Dr.');

-- How a patient was referred (TRefList.TRefType numbers them), for Personal > Referred By; named as the Referral
-- Analysis window's referral types.
INSERT INTO tRefs (RefsType, RefsDesc, DescriptionWord) VALUES
    (1, 'Patient', 0), (2, 'Doctor', 0), (3, 'Other', 0), (4, 'Internet', 0), (5, 'Through Bite Me', 0),
    (6, 'Account', 0), (7, 'Custom', 0);

-- Kinds of financial correspondence note (the new note's Type list).
INSERT INTO PhoneNoteTypes (PhoneNoteTypeID, Description, IsSystem) VALUES
    (1, 'Phone Call', 0), (2, 'Letter', 0), (3, 'E-mail', 0), (4, 'Promise to Pay', 0), (5, 'Other', 0);

-- The questionnaire's answer kinds (mdlCustomDataDesign.CustomDataType numbers 1-7; MyQuestions knows
-- "Yes/No Insurance" and PatientQuestionnaire "Text Referral" by their descriptions) and the new-patient
-- questionnaire (feature 1) the office starts with: questions (field type 0), visible, in OrderIndex order;
-- 1008 is answered with the referral control (a Text Referral answer, copied to the patient's referral; mandatory),
-- 1017 with the previous dentist control.
INSERT INTO tCustomDataTypes (DataTypeID, Description) VALUES
    (1, 'None'), (2, 'Text'), (3, 'Combo Box'), (4, 'Yes/No'), (5, 'Multiple Choice'), (6, 'Check Box'), (7, 'Date'),
    (8, 'Yes/No Insurance'), (9, 'Text Referral');
INSERT INTO tCustomDataDesign (FieldID, FeatureID, FieldTypeID, DataTypeID, Caption, IsOrtho, IsDental, IsPedo, IsMedical, Visible,
    Enable, TabStop, TabIndex, OrderIndex, Manditory, MultipleChoice, HideQuestion, SaveAnswer, HideWholeQuestion, OfficeID,
    IsPreRegistrationQuestion) VALUES
    (1008, 1, 0, 9, 'How did you hear about our office?', 1, 1, 1, 0, 1, 1, 1, 1, 1, 1, 0, 0, 1, 0, 1, 1),
    (1017, 1, 0, 2, 'Who was your previous dentist?', 1, 1, 1, 0, 1, 1, 1, 2, 2, 0, 0, 0, 1, 0, 1, 1),
    (1020, 1, 0, 8, 'Do you have dental insurance?', 1, 1, 1, 0, 1, 1, 1, 3, 3, 0, 0, 0, 1, 0, 1, 1),
    (1021, 1, 0, 4, 'Is this your first visit to a dentist?', 1, 1, 1, 0, 1, 1, 1, 4, 4, 0, 0, 0, 1, 0, 1, 0),
    (1022, 1, 0, 4, 'Are you having any pain or discomfort?', 1, 1, 1, 0, 1, 1, 1, 5, 5, 0, 0, 0, 1, 0, 1, 0);

-- The office's check-in settings (TConfigCheckin.Current takes the first row): a patient checked in
-- up to LateMinutes after the appointment's time counts as on time.
INSERT INTO tConfigCheckin (ConfigID, WelcomeMessage, SuccessMessage, FailureMessage, LateMinutes, OfficeID) VALUES
    (1, 'Welcome! Please check in.', 'You are checked in. Please have a seat.', 'We could not find your appointment today. Please see the front desk.', 15, 1);

-- The queuing board's stations, in the order a visit moves through them; StationColor is an OLE
-- colour as decimal text (white, light green, light blue), as the queue windows parse it.
INSERT INTO tQueuingStations (StationID, StationName, StationUsed, StationEnforced, StationColor, AutoMinutes, MinutesToAlert,
    StationBlink, MoveToOtherStation, OfficeID) VALUES
    (1, 'Waiting Room', 1, 0, '16777215', 0, 15, 0, 0, 1), (2, 'Chair', 1, 0, '9498256', 0, 30, 0, 0, 1),
    (3, 'Check Out', 1, 0, '15128749', 0, 10, 0, 0, 1);

-- MedAnswerType: MedicalHistoryController.MedQuestionType as a number (1 yes/no, 2 text, 3 pregnant with due date).
INSERT INTO tMedicalHistoryQuestions (MedQuestionID, MedQuestion, MedAnswerType, MedAlert, MedDeleted, OfficeID) VALUES
    (1, 'Are you allergic to any medicine?', '1', 1, 0, 1),
    (2, 'Are you taking any medicine?', '1', 0, 0, 1),
    (3, 'Do you have a heart condition?', '1', 1, 0, 1),
    (4, 'Are you pregnant?', '3', 1, 0, 1);

-- The letters the program logs (tLetterLog.LetLogLetterID: the ids of LetterManager.LetterType, named after its
-- members). LetterType is the Eservices process type (LetterManager.LetterProcessType) that sends them: 1 statements,
-- 2 claims, 3 recall postcards, 5 recall e-mails, 6 collections; none for the letters printed at the office.
INSERT INTO tLetters (LetterID, LetterName, LetterVSReportName, LetterClass, ToPatient, ToBilling, IsDPMSLetter, IsBillPartyLetter, LetterType) VALUES
    (7, 'DNS No Charge', 'DNSNoCharge', 2, 1, 0, 1, 0, NULL),
    (8, 'Insurance Filing', 'InsuranceFiling', 2, 1, 0, 1, 0, 2),
    (20, '30 Day Statement', '30DayStatement', 1, 0, 1, 1, 1, 1),
    (21, '60 Day Statement', '60DayStatement', 1, 0, 1, 1, 1, 1),
    (38, 'Current Statement', 'CurrentStatement', 1, 0, 1, 1, 1, 1),
    (39, '90 Day Statement', '90DayStatement', 1, 0, 1, 1, 1, 1),
    (44, 'Recall With Appointment', 'RecallWithAppt', 2, 1, 0, 1, 0, NULL),
    (45, 'Recall Without Appointment', 'RecallWithoutAppt', 2, 1, 0, 1, 0, NULL),
    (47, 'Account Balance Statement', 'AccountBalanceStatement', 1, 0, 1, 1, 1, 1),
    (48, 'Recall Missed Without Appointment', 'RecallMissedWithoutAppt', 2, 1, 0, 1, 0, NULL),
    (52, 'Turn Over To Collections', 'TurnOverToCollections', 2, 0, 1, 1, 1, 6),
    (100, 'Postcard Recall Notification', 'RecallPostcard', 2, 0, 1, 1, 1, 3),
    (101, 'Email Recall Notification', 'RecallEmail', 3, 1, 0, 1, 0, 5);

INSERT INTO tInsLetterTypes (LetterTypeID, LetterName) VALUES ('1', 'Initial Claim'), ('2', 'Pre-Authorization');

-- Reasons an insurance check leaves a procedure unpaid (the check entry window picks the first;
-- DetailLine reads reason 6 as "Other", shown with its comments).
INSERT INTO tNotPayableReasons (NPReasonID, NPReasonDesc) VALUES (1, 'Deductible'), (2, 'Not Covered'),
    (3, 'Frequency Limitation'), (4, 'Annual Maximum Reached'), (5, 'Waiting Period'), (6, 'Other');

-- Keys of the tables that forms open through the DAO recordsets (Recordset.Seek): cslaTable is
-- the business object the recordset maps the table to, cslaKey the property of each key;
-- Category the namespace of that class (DAO TypeFactory.GetTableNameSpace: 3 Personal,
-- 4 Clinical, 5 Maint, 7 Queuing, 8 Insurance, 9 Treatment).
INSERT INTO import_TableIndexes (SchemaName, TableName, IndexName, PK, IndexUnique, IndexType, IndexSort1, IndexSort2, Key1, Key2,
    cslaTable, cslaIndex, cslaKey1, cslaKey2, CreateIndex, Category) VALUES
    ('dbo', 'tPats', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'PatsNumber', NULL, 'tPat', 'PrimaryKey', 'PatsNumber', NULL, 0, 3),
    ('dbo', 'tInsurancePol', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'PolicyID', NULL, 'tInsurancePol', 'PrimaryKey', 'PolicyID', NULL, 0, 8),
    ('dbo', 'tInsCoverage', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'CoverageID', NULL, 'tInsCoverage', 'PrimaryKey', 'CoverageID', NULL, 0, 8),
    ('dbo', 'tInsuranceCarrier', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'CarrierID', NULL, 'tInsuranceCarrier', 'PrimaryKey', 'CarrierID', NULL, 0, 8),
    ('dbo', 'tFeeSchedule', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'FeeID', NULL, 'tFeeSchedule', 'PrimaryKey', 'FeeID', NULL, 0, 8),
    ('dbo', 'tDentalTreatmentPlan', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'TxNumber', NULL, 'tDentalTreatmentPlan', 'PrimaryKey', 'TxNumber', NULL, 0, 9),
    ('dbo', 'tInsuranceInitialClaim', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'ClaimNumber', NULL, 'tInsuranceInitialClaim', 'PrimaryKey', 'ClaimNumber', NULL, 0, 8),
    ('dbo', 'tInsuranceInitialClaimDetails', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'DetailID', NULL, 'tInsuranceInitialClaimDetail', 'PrimaryKey', 'DetailID', NULL, 0, 8),
    ('dbo', 'tInsuranceInitialClaimDetails', 'TxNumKey', NULL, NULL, 'NONCLUSTERED', 'ASC', NULL, 'ProcedureTxNumber', NULL, 'tInsuranceInitialClaimDetail', 'TxNumKey', 'ProcedureTxNumber', NULL, 0, 8),
    ('dbo', 'tCustomDataDesign', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'FieldID', NULL, 'tCustomDataDesign', 'PrimaryKey', 'FieldID', NULL, 0, 3),
    ('dbo', 'tCustomDataOptions', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'OptionID', NULL, 'tCustomDataOption', 'PrimaryKey', 'OptionID', NULL, 0, 3),
    ('dbo', 'tPDFields', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'FieldID', NULL, 'tPDField', 'PrimaryKey', 'FieldID', NULL, 0, 3),
    ('dbo', 'tPDcboAnswers', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'cboAnswerID', NULL, 'tPDcboAnswer', 'PrimaryKey', 'cboAnswerID', NULL, 0, 3),
    ('dbo', 'tPDData', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'ID', NULL, 'tPDDatum', 'PrimaryKey', 'ID', NULL, 0, 3),
    ('dbo', 'tQueuingChairs', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'ChairID', NULL, 'tQueuingChair', 'PrimaryKey', 'ChairID', NULL, 0, 7),
    ('dbo', 'tClinicalSetting', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'SetID', NULL, 'tClinicalSetting', 'PrimaryKey', 'SetID', NULL, 0, 4),
    ('dbo', 'tInsProcCodes', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'ProcedureCodeID', NULL, 'tInsProcCode', 'PrimaryKey', 'ProcedureCodeID', NULL, 0, 8),
    ('dbo', 'tQueuingConfig', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'QueuingConfigID', NULL, 'tQueuingConfig', 'PrimaryKey', 'QueuingConfigID', NULL, 0, 7),
    ('dbo', 'tUsers', 'PrimaryKey', 'PK', 'UNIQUE', 'CLUSTERED', 'ASC', NULL, 'UserID', NULL, 'tUser', 'PrimaryKey', 'UserID', NULL, 0, 5);
