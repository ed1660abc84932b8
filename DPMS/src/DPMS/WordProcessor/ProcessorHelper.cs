/*
 * Builds the merge data for a word-processor letter about one patient. GetDataSource loads the
 * patient and billing party, insurance, financial history, recalls, pending appointment needs and
 * office configuration, and copies them as display-ready strings into a single Processor. Phone
 * numbers and ZIP codes pass through BLL formatting helpers, money through currency formatting and
 * dates through short patterns, so the Processor carries text rather than raw values. The private
 * helpers resolve referral descriptions, choose gendered pronouns, and fetch the patient picture
 * and office logo through services taken from ServiceLocator. The returned list holds one
 * Processor when the patient is found and is empty otherwise.
 */
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Insurance;
using DPMS.Business.Letters;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using DPMS.Business.Services;
using DPMS.Business.Services.Storage;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using DPMS.Business.Personal.Info;

namespace DPMS.WordProcessor
{
    /// <summary>
    /// Every member is static and keeps no state between calls, so the helpers can be called in any
    /// order.
    /// </summary>
    [Serializable]
    public static class ProcessorHelper
    {
        /// <summary>
        /// Returns a list with at most one Processor; a zero patsNumber, or a number for which
        /// PersonalInfo finds nothing, yields an empty list. Fields whose source record is absent
        /// (dentist, matching policy, carrier, employer, coverage, last payment, NSF check, pending
        /// need) are not assigned here, while the aging balances fall back to zero amounts.
        /// </summary>
        public static List<Processor> GetDataSource(int patsNumber)
        {
            var result = new List<Processor>();

            // A patient number of 0 skips every lookup and goes straight to returning the empty
            // list.
            if (patsNumber != 0)
            {
                var info = PersonalInfo.GetByPatientNumber(patsNumber);
                var insurance = InsuranceInfo.Get(patsNumber);

                // One clock reading is used both for the printed date and time and as the cutoff
                // for upcoming appointments, so the two agree.
                var now = DateTimer.Now;

                if (info != null)
                {
                    Processor processor = new Processor();

                    var pat = info.CurrentPatient;
                    var bill = info.PatsBillParty;
                    TOCADoc dentist = null;

                    // A null, -1 or 0 doctor number means no dentist is looked up; every dentist
                    // block below is skipped when dentist stays null.
                    if (pat.PatsOCADocNumber != null && pat.PatsOCADocNumber != -1 && pat.PatsOCADocNumber != 0)
                    {
                        dentist = TOCADoc.GetByOCADocPrimary(pat.PatsOCADocNumber.Value);
                    }

                    // All clinic and office fields below read from this single configuration
                    // instance.
                    var config = TConfig.Current;

                    // M/d/yy prints the month and day without zero padding and a two-digit year;
                    // the two long forms spell out the month name, and one of them also leads with
                    // the weekday.
                    processor.currentDate = now.ToString("M/d/yy");
                    processor.currentTime = now.ToShortTimeString();
                    processor.currentDate_Day_Month_Year = string.Format("{0}, {1} {2}, {3}", now.DayOfWeek, now.ToString("MMMM"), now.Day, now.Year);
                    processor.currentDate_Month_Day_Year = string.Format("{0} {1}, {2}", now.ToString("MMMM"), now.Day, now.Year);
                    processor.currentPage = "";

                    if (dentist != null)
                    {
                        processor.dentistFirstName = dentist.OCADocsFirstName;
                        processor.dentistMiddleName = dentist.OCADocsMiddleInit;
                        processor.dentistLastName = dentist.OCADocsLastName;
                        // Degree is always blank, and the title further down is fixed to Dr.
                        // whatever the dentist record holds.
                        processor.dentistDegree = "";
                        processor.dentistPhone = BLL.FormatPhoneNumbers(dentist.OCADocsPhone);
                        processor.dentistExtension = dentist.OCADocsExt;
                    }

                    processor.clinicName = config.ConfigOfficeName;
                    processor.clinicAddressLine1 = config.ConfigOfficeAddress1;
                    processor.clinicAddressLine2 = config.ConfigOfficeAddress2;
                    processor.clinicCity = config.ConfigOfficeCity;
                    processor.clinicState = config.ConfigOfficeState;
                    processor.clinicZip = BLL.FormatZipCode(config.ConfigOfficeZIP);

                    processor.dentistTitle = "Dr.";

                    // Placeholder {2} is the newline and is used twice: name line, street line,
                    // then an optional second street line that carries its own trailing newline,
                    // then city, state and formatted ZIP. A blank or whitespace Address2 drops
                    // that line entirely, giving three lines instead of four.
                    processor.fullPatientAddress = string.Format("{0} {1}{2}{3}{2}{4}{5}, {6} {7}",
                                                    pat.PatsFirstName, 
                                                    pat.PatsLastName, 
                                                    System.Environment.NewLine, 
                                                    pat.PatsAddress1,
                                                    string.IsNullOrWhiteSpace(pat.PatsAddress2) ? "" : pat.PatsAddress2 + System.Environment.NewLine,
                                                    pat.PatsCity,
                                                    pat.PatsState,
                                                    BLL.FormatZipCode(pat.PatsZip));

                    // Same layout and blank-line rule as the patient address, built from the
                    // billing party.
                    processor.fullBillingPartyAddress = string.Format("{0} {1}{2}{3}{2}{4}{5}, {6} {7}",
                                                    bill.BillPartyFirstName,
                                                    bill.BillPartyLastName,
                                                    System.Environment.NewLine,
                                                    bill.BillPartyAddress1,
                                                    string.IsNullOrWhiteSpace(bill.BillPartyAddress2) ? "" : bill.BillPartyAddress2 + System.Environment.NewLine,
                                                    bill.BillPartyCity,
                                                    bill.BillPartyState,
                                                    BLL.FormatZipCode(bill.BillPartyZip));

                    // The office's second street line is written between newline placeholders {1}
                    // without the blank check used for the patient and billing party, so the
                    // result always has four lines. The phone variant below appends a fifth line
                    // with the formatted office phone.
                    processor.fullOfficeAddress = string.Format("{0}{1}{2}{1}{3}{1}{4}, {5} {6}",
                                    config.ConfigOfficeName,
                                    System.Environment.NewLine,
                                    config.ConfigOfficeAddress1,
                                    config.ConfigOfficeAddress2,
                                    config.ConfigOfficeCity,
                                    config.ConfigOfficeState,
                                    BLL.FormatZipCode(config.ConfigOfficeZIP));

                    processor.fullOfficeAddressWithPhoneNumber = string.Format("{0}{1}{2}{1}{3}{1}{4}, {5} {6}{1}{7}",
                                                        config.ConfigOfficeName,
                                                        System.Environment.NewLine,
                                                        config.ConfigOfficeAddress1,
                                                        config.ConfigOfficeAddress2,
                                                        config.ConfigOfficeCity,
                                                        config.ConfigOfficeState,
                                                        BLL.FormatZipCode(config.ConfigOfficeZIP),
                                                        BLL.FormatPhoneNumbers(config.ConfigOfficePhone));

                    if (dentist != null)
                    {
                        // Dentist records supply a single street line, so this gives three lines
                        // (name, street, then city, state and ZIP). The phone variant adds the
                        // formatted phone as a fourth line.
                        processor.fullDentistAddress = string.Format("{0} {1}{2}{3}{2}{4}, {5} {6}",
                                        dentist.OCADocsFirstName,
                                        dentist.OCADocsLastName,
                                        System.Environment.NewLine,
                                        dentist.OCADocsAddress,
                                        dentist.OCADocsCity,
                                        dentist.OCADocsState,
                                        BLL.FormatZipCode(dentist.OCADocsZip));

                        processor.fullDentistAddressWithPhoneNumber = string.Format("{0} {1}{2}{3}{2}{4}, {5} {6}{2}{7}",
                                        dentist.OCADocsFirstName,
                                        dentist.OCADocsLastName,
                                        System.Environment.NewLine,
                                        dentist.OCADocsAddress,
                                        dentist.OCADocsCity,
                                        dentist.OCADocsState,
                                        BLL.FormatZipCode(dentist.OCADocsZip),
                                        BLL.FormatPhoneNumbers(dentist.OCADocsPhone));
                    }

                    // Only non-terminated policies are scanned. A policy whose ID equals the
                    // patient's primary policy ID fills the unprefixed fields, and one equal to
                    // the secondary ID fills the Secondary fields. Any other policy is ignored.
                    // Because of the else-if, when both IDs name the same policy only the primary
                    // fields are set.
                    foreach (TInsurancePol policy in insurance.PatientNonTerminatedPolicies)
                    {
                        if (policy.PolicyID == pat.PatsPrimaryInsPolID)
                        {
                            processor.employeeSubscriberFirstName = policy.PolEmployeeFirstName;
                            processor.employeeSubscriberMiddleInitial = policy.PolEmployeeMiddleInit;
                            processor.employeeSubscriberLastName = policy.PolEmployeeLastName;
                            processor.employeeSubscriberAddressLine1 = policy.PolEmployeeAddress1;
                            processor.employeeSubscriberAddressLine2 = policy.PolEmployeeAddress2;
                            processor.employeeSubscriberCity = policy.PolEmployeeCity;
                            processor.employeeSubscriberState = policy.PolEmployeeState;
                            processor.employeeSubscriberZip = BLL.FormatZipCode(policy.PolEmployeeZIP);
                            processor.employeeSubscriberPhone = BLL.FormatPhoneNumbers(policy.PolEmployeePhone);
                            processor.employeeSubscriberExtension = policy.PolEmployeePhoneExt;
                            processor.employeeSubscriberID = policy.PolEmployeeSSN;
                            processor.employeeSubscriberRelationshipToPatient = policy.PolEmployeeRelationship;
                            processor.acceptAssignment = policy.PolAcceptAssignment ? "Yes" : "No";
                            // The claim date uses the default DateTime ToString, so it includes
                            // the time and follows the current culture, unlike the M/d/yy dates
                            // elsewhere.
                            processor.initialClaimFileDate = policy.PolInitClaimDate.HasValue ? policy.PolInitClaimDate.Value.ToString() : string.Empty;
                            processor.initialClaimFileYesOrNo = policy.PolICFiled ? "Yes" : "No";
                            processor.EOBReceived = policy.PolEOBReceived ? "Yes" : "No";
                            processor.ADAFilingCode = policy.PolADAFilingCode;
                            processor.EOBPercentage = policy.PolEOBPercent.ToString();

                            // Carrier, employer and coverage are matched by the IDs stored on the
                            // policy. The first match is used, and a missing match leaves that
                            // group of fields unassigned.
                            var carrier = insurance.PatientCarriers.Where(a => a.CarrierID == policy.PolCarrierID).FirstOrDefault();
                            if (carrier != null)
                            {
                                processor.insuranceCarrierName = carrier.CarrierName;
                                processor.insuranceCarrierAddressLine1 = carrier.CarrierAddress1;
                                processor.insuranceCarrierAddressLine2 = carrier.CarrierAddress2;
                                processor.insuranceCarrierCity = carrier.CarrierCity;
                                processor.insuranceCarrierState = carrier.CarrierState;
                                processor.insuranceCarrierZip = BLL.FormatZipCode(carrier.CarrierZIP);
                                processor.insuranceCarrierPhone = BLL.FormatPhoneNumbers(carrier.CarrierPhone);
                                processor.insuranceCarrierExtension = carrier.CarrierPhoneExt;
                            }

                            var employer = insurance.Employers.Where(a => a.EmployerID == policy.PolEmployerID).FirstOrDefault();
                            if (employer != null)
                            {
                                processor.employerName = employer.EmployerName;
                                processor.employerAddressLine1 = employer.EmployerAddress1;
                                processor.employerAddressLine2 = employer.EmployerAddress2;
                                processor.employerCity = employer.EmployerCity;
                                processor.employerState = employer.EmployerState;
                                processor.employerZip = BLL.FormatZipCode(employer.EmployerZIP);
                                processor.employerPhone = BLL.FormatPhoneNumbers(employer.EmployerPhone);
                                processor.employerExtension = employer.EmployerPhoneExt;
                            }

                            var coverage = insurance.Coverages.Where(a => a.CoverageID == policy.PolCoverageID).FirstOrDefault();
                            if (coverage != null)
                            {
                                // The c format renders the yearly maximum in the current culture's
                                // currency pattern.
                                processor.EOBMaxium = coverage.YearlyMaximumCoverage.ToString("c");
                                processor.groupName = coverage.GroupName;
                                processor.groupNumber = coverage.GroupNumber;
                            }
                        }
                        else if (policy.PolicyID == pat.PatsSecondaryInsPolID)
                        {
                            processor.SecondaryEmployeeSubscriberFirstName = policy.PolEmployeeFirstName;
                            processor.SecondaryEmployeeSubscriberMiddleInitial = policy.PolEmployeeMiddleInit;
                            processor.SecondaryEmployeeSubscriberLastName = policy.PolEmployeeLastName;
                            processor.SecondaryEmployeeSubscriberAddressLine1 = policy.PolEmployeeAddress1;
                            processor.SecondaryEmployeeSubscriberAddressLine2 = policy.PolEmployeeAddress2;
                            processor.SecondaryEmployeeSubscriberCity = policy.PolEmployeeCity;
                            processor.SecondaryEmployeeSubscriberState = policy.PolEmployeeState;
                            processor.SecondaryEmployeeSubscriberZip = BLL.FormatZipCode(policy.PolEmployeeZIP);
                            processor.SecondaryEmployeeSubscriberPhone = BLL.FormatPhoneNumbers(policy.PolEmployeePhone);
                            processor.SecondaryEmployeeSubscriberExtension = policy.PolEmployeePhoneExt;
                            processor.SecondaryEmployeeSubscriberID = policy.PolEmployeeSSN;
                            processor.SecondaryEmployeeSubscriberRelationshipToPatient = policy.PolEmployeeRelationship;
                            processor.SecondaryAcceptAssignment = policy.PolAcceptAssignment ? "Yes" : "No";
                            processor.SecondaryInitialClaimFileDate = policy.PolInitClaimDate.HasValue ? policy.PolInitClaimDate.Value.ToString() : string.Empty;
                            processor.SecondaryInitialClaimFileYesOrNo = policy.PolICFiled ? "Yes" : "No";
                            processor.SecondaryEOBReceived = policy.PolEOBReceived ? "Yes" : "No";
                            processor.SecondaryADAFilingCode = policy.PolADAFilingCode;
                            processor.SecondaryEOBPercentage = policy.PolEOBPercent.ToString();
                            // The secondary maximum starts as the policy's own EOB limit in plain
                            // number text. It is replaced by the coverage's yearly maximum in
                            // currency format when a coverage record matches, whereas the primary
                            // maximum comes only from coverage.
                            processor.SecondaryEOBMaxium = policy.PolEOBLimit.ToString();

                            // These lookups mirror the primary branch but write to the
                            // Secondary-prefixed fields.
                            var carrier = insurance.PatientCarriers.Where(a => a.CarrierID == policy.PolCarrierID).FirstOrDefault();
                            if (carrier != null)
                            {
                                processor.SecondaryInsuranceCarrierName = carrier.CarrierName;
                                processor.SecondaryInsuranceCarrierAddressLine1 = carrier.CarrierAddress1;
                                processor.SecondaryInsuranceCarrierAddressLine2 = carrier.CarrierAddress2;
                                processor.SecondaryInsuranceCarrierCity = carrier.CarrierCity;
                                processor.SecondaryInsuranceCarrierState = carrier.CarrierState;
                                processor.SecondaryInsuranceCarrierZip = BLL.FormatZipCode(carrier.CarrierZIP);
                                processor.SecondaryInsuranceCarrierPhone = BLL.FormatPhoneNumbers(carrier.CarrierPhone);
                                processor.SecondaryInsuranceCarrierExtension = carrier.CarrierPhoneExt;
                            }

                            var employer = insurance.Employers.Where(a => a.EmployerID == policy.PolEmployerID).FirstOrDefault();
                            if (employer != null)
                            {
                                processor.SecondaryEmployerName = employer.EmployerName;
                                processor.SecondaryEmployerAddressLine1 = employer.EmployerAddress1;
                                processor.SecondaryEmployerAddressLine2 = employer.EmployerAddress2;
                                processor.SecondaryEmployerCity = employer.EmployerCity;
                                processor.SecondaryEmployerState = employer.EmployerState;
                                processor.SecondaryEmployerZip = BLL.FormatZipCode(employer.EmployerZIP);
                                processor.SecondaryEmployerPhone = BLL.FormatPhoneNumbers(employer.EmployerPhone);
                                processor.SecondaryEmployerExtension = employer.EmployerPhoneExt;
                            }

                            var coverage = insurance.Coverages.Where(a => a.CoverageID == policy.PolCoverageID).FirstOrDefault();
                            if (coverage != null)
                            {
                                processor.SecondaryEOBMaxium = coverage.YearlyMaximumCoverage.ToString("c");
                                processor.SecondaryGroupName = coverage.GroupName;
                                processor.SecondaryGroupNumber = coverage.GroupNumber;
                            }
                        }
                    }

                    // The office fields repeat the clinic fields set above from the same config,
                    // and add the formatted office phone.
                    processor.officeName = config.ConfigOfficeName;
                    processor.officeAddressLine1 = config.ConfigOfficeAddress1;
                    processor.officeAddressLine2 = config.ConfigOfficeAddress2;
                    processor.officeCity = config.ConfigOfficeCity;
                    processor.officeState = config.ConfigOfficeState;
                    processor.officeZip = BLL.FormatZipCode(config.ConfigOfficeZIP);
                    processor.officePhoneNumber = BLL.FormatPhoneNumbers(config.ConfigOfficePhone);
                    
                    var finInfo = new FinInfoFactory();
                    // The financial data is loaded for this patient, but its appointment and aging
                    // lists span the family, so the queries below filter back to patsNumber where
                    // needed.
                    finInfo = FinInfoFactory.GetByPatient(patsNumber);

                    // Upcoming appointments are this patient's appointments timed at or after the
                    // captured clock reading, sorted ascending so index 0 is the soonest. With
                    // none, both the date and time are empty strings.
                    var appts = finInfo.FamilyAppts.Where(a => a.PatsNumber == patsNumber && a.Dtappt >= now).OrderBy(a=> a.Dtappt).ToList();
                    processor.nextAppointmentDate = appts.Count > 0 ? appts[0].Dtappt.ToShortDateString() : "";
                    processor.nextAppointmentTime = appts.Count > 0 ? appts[0].Dtappt.ToShortTimeString() : "";

                    // These merge fields are always emitted blank.
                    processor.retainerCharges = "";
                    processor.monthlyPayment = "";
                    processor.otherCharges = "";
                    processor.estimatedCompletionDate = "";
                    processor.paidToDate = "";
                    processor.insurancePaid = "";
                    processor.status = "";

                    // Kept appointments are those whose status code equals the kept constant,
                    // sorted by date so the first and last entries give the earliest and latest
                    // visits. With none, both dates are empty.
                    var keptAppointments = finInfo.FamilyAppts
                        .Where(a => a.PatsNumber == patsNumber && a.Statcd == TAppt.SCHD_CELL_KEPT)
                        .OrderBy(a => a.Dtappt)
                        .ToList();
                    processor.dateOfFirstKept = keptAppointments.Count > 0 ? keptAppointments.FirstOrDefault().Dtappt.ToString("M/d/yy") : "";
                    processor.dateOfLastKept = keptAppointments.Count > 0 ? keptAppointments.LastOrDefault().Dtappt.ToString("M/d/yy") : "";

                    // Patient payments are payment-class ledger lines whose description is exactly
                    // Patient Payment or Credit Card. They are sorted newest first, so index 0 is
                    // the latest.
                    List<FinLine> ledger = finInfo.FinLines
                        .Where(a => a.Classification == (int)Classification.Payment && (a.CodeDesc == "Patient Payment" || a.CodeDesc == "Credit Card"))
                        .OrderByDescending(a => a.ArRecordDate)
                        .ToList();
                    if (ledger.Count > 0)
                    {
                        processor.lastPaymentDate = ledger[0].ArRecordDate.ToString("MM/dd/yyyy");
                        // The sign is dropped before formatting, so an amount of -125.50 prints as
                        // 125.50 with the culture's currency symbol. With no matching payment,
                        // both last-payment fields stay unassigned.
                        processor.lastPaymentAmount = Math.Abs(ledger[0].ArAmount).ToString("C");
                    }

                    // The count of the detailed aging list decides whether any balance is
                    // computed, even though the family totals read FamilyAgeLines.
                    if (finInfo.AgeLinesDetailed.Count > 0)
                    {
                        // Each family total sums every family age line labelled Family for one
                        // bucket. balanceCurrentFamily and dayBalance00Family both come from
                        // Bucket00, so they are equal.
                        processor.balanceDueNowFamily = finInfo.FamilyAgeLines.Where(y => y.LineLabel == "Family").Sum(x => x.DueNow).ToString("c");
                        processor.balanceCurrentFamily = finInfo.FamilyAgeLines.Where(y => y.LineLabel == "Family").Sum(x => x.Bucket00).ToString("c");
                        processor.dayBalance30Family = finInfo.FamilyAgeLines.Where(y => y.LineLabel == "Family").Sum(x => x.Bucket30).ToString("c");
                        processor.dayBalance60Family = finInfo.FamilyAgeLines.Where(y => y.LineLabel == "Family").Sum(x => x.Bucket60).ToString("c");
                        processor.dayBalance90Family = finInfo.FamilyAgeLines.Where(y => y.LineLabel == "Family").Sum(x => x.Bucket90).ToString("c");
                        processor.dayBalance120Family = finInfo.FamilyAgeLines.Where(y => y.LineLabel == "Family").Sum(x => x.Bucket120).ToString("c");
                        processor.dayBalance00Family = finInfo.FamilyAgeLines.Where(y => y.LineLabel == "Family").Sum(x => x.Bucket00).ToString("c");
                        
                        // Patient balances keep only the detailed lines for this patient whose
                        // PolID is 0. For example, two such lines with 40 and 60 in Bucket30 give
                        // a dayBalance30 of 100 in currency format. balanceCurrent and
                        // dayBalance00 both sum Bucket00.
                        processor.balanceDueNow = finInfo.AgeLinesDetailed.Where(y => y.PatID == pat.PatsNumber && y.PolID == 0).Sum(x => x.DueNow).ToString("c");
                        processor.balanceCurrent = finInfo.AgeLinesDetailed.Where(y => y.PatID == pat.PatsNumber && y.PolID == 0).Sum(x => x.Bucket00).ToString("c");
                        processor.dayBalance30 = finInfo.AgeLinesDetailed.Where(y => y.PatID == pat.PatsNumber && y.PolID == 0).Sum(x => x.Bucket30).ToString("c");
                        processor.dayBalance60 = finInfo.AgeLinesDetailed.Where(y => y.PatID == pat.PatsNumber && y.PolID == 0).Sum(x => x.Bucket60).ToString("c");
                        processor.dayBalance90 = finInfo.AgeLinesDetailed.Where(y => y.PatID == pat.PatsNumber && y.PolID == 0).Sum(x => x.Bucket90).ToString("c");
                        processor.dayBalance120 = finInfo.AgeLinesDetailed.Where(y => y.PatID == pat.PatsNumber && y.PolID == 0).Sum(x => x.Bucket120).ToString("c");
                        processor.dayBalance00 = finInfo.AgeLinesDetailed.Where(y => y.PatID == pat.PatsNumber && y.PolID == 0).Sum(x => x.Bucket00).ToString("c");
                    }
                    else
                    {
                        // Without detailed aging lines, every balance field, for the patient and
                        // the family, is a zero amount in currency format rather than an empty
                        // string.
                        processor.balanceDueNow = 0.ToString("c");
                        processor.balanceCurrent = 0.ToString("c");
                        processor.dayBalance30 = 0.ToString("c");
                        processor.dayBalance60 = 0.ToString("c");
                        processor.dayBalance90 = 0.ToString("c");
                        processor.dayBalance120 = 0.ToString("c");
                        processor.dayBalance00 = 0.ToString("c");

                        processor.balanceDueNowFamily = 0.ToString("c");
                        processor.balanceCurrentFamily = 0.ToString("c");
                        processor.dayBalance30Family = 0.ToString("c");
                        processor.dayBalance60Family = 0.ToString("c");
                        processor.dayBalance90Family = 0.ToString("c");
                        processor.dayBalance120Family = 0.ToString("c");
                        processor.dayBalance00Family = 0.ToString("c");
                    }

                    // BLL finds the last NSF check for the patient in the same financial data; a
                    // null result leaves every NSF field unassigned.
                    NSFInfo nsf = BLL.GetLastNSFCheckNum(finInfo, patsNumber);

                    if (nsf != null)
                    {
                        // NSF values arrive as strings, and each non-null one is parsed with the
                        // current culture. A value that does not parse as a date or decimal throws
                        // and aborts the whole build. Amounts are shown without sign.
                        processor.nsfCheckDateOriginalPymt = nsf.NSFDate != null ? DateTime.Parse(nsf.NSFDate).ToString("M/d/yy") : "";
                        processor.nsfCheckNumber = nsf.CheckNumber;
                        processor.nsfDate = nsf.NSFReversalDate != null ? DateTime.Parse(nsf.NSFReversalDate).ToString("M/d/yy") : "";
                        processor.nsfChargeAmount = nsf.NSFAmount != null ? Math.Abs(decimal.Parse(nsf.NSFAmount)).ToString("c") : "";
                        processor.nsfCheckAmount = nsf.CheckAmount != null ? Math.Abs(decimal.Parse(nsf.CheckAmount)).ToString("c") : "";
                    }

                    // Only enabled recalls of this patient with recall type 4 are fetched.
                    TRecallList recall = TRecallList.Get(
                        new TRecallCriteria()
                        {
                            RecallPatsNumber = pat.PatsNumber,
                            RecallEnabled = true,
                            RecallType = 4
                        });

                    // The recall is taken from the last entry in list order, not by date. An
                    // entry with no date leaves the recall date empty.
                    processor.recallReason = recall.Count > 0 ? recall.LastOrDefault().RecallReason : "";
                    processor.RecallDate = recall.LastOrDefault()?.RecallDate?.ToString("M/d/yy") ?? "";

                    // The first pending needs-appointment entry, in the order the list returns it,
                    // is used; without one these fields stay unassigned.
                    var needsAppt = TNeedsApptList.GetByPatsNumber(pat.PatsNumber).Where(x => x.NeedsApptPending).FirstOrDefault();
                    if (needsAppt != null)
                    {
                        processor.needsAppointmentDate = needsAppt.NeedsApptDate.ToString("M/d/yy");
                        processor.whenToContactForNeedsAppt = needsAppt.NeedsApptWhenToContact;
                        processor.needsApptReason = needsAppt.NeedsApptReasonDesc;
                        processor.needsApptDoctor = needsAppt.NeedsApptDoctorDesc;
                        processor.needsAppointmentType = needsAppt.NeedsApptType;
                    }

                    processor.patientAddressLine1 = pat.PatsAddress1;
                    processor.patientAddressLine2 = pat.PatsAddress2;
                    processor.patientAge = pat.PatsAge.ToString();
                    processor.patientBankAccountNumber = pat.PatsBankAccount;
                    // A birth date is required, because Value throws when the patient has none.
                    // Day, month and year are taken by formatting the date to text and parsing it
                    // back, which yields unpadded numbers such as 7 rather than 07.
                    processor.patientBirthDate = pat.PatsBirthDate.Value.ToShortDateString();
                    processor.patientBirthDay = DateTime.Parse(pat.PatsBirthDate.ToString()).Day.ToString();
                    processor.patientBirthMonth = DateTime.Parse(pat.PatsBirthDate.ToString()).Month.ToString();
                    processor.patientBirthYear = DateTime.Parse(pat.PatsBirthDate.ToString()).Year.ToString();
                    processor.patientCellPhone = BLL.FormatPhoneNumbers(pat.PatsCellPhone);
                    processor.patientChartNumber = pat.PatsChartNumber;
                    processor.patientCity = pat.PatsCity;
                    // Unlike the neighbouring fields copied as they are, a null licence number
                    // becomes an empty string here.
                    processor.patientDriverLicense = string.IsNullOrEmpty(pat.PatsDLNumber) ? "" : pat.PatsDLNumber;
                    processor.patientEmailAddress = pat.PatsEMail;
                    processor.patientFirstName = pat.PatsFirstName;
                    processor.patientGender = pat.PatsGender;
                    processor.patientHomePhone = BLL.FormatPhoneNumbers(pat.PatsHomePhone);
                    processor.patientLastName = pat.PatsLastName;
                    processor.patientMembershipNumber = pat.PatsMemberShip;
                    processor.patientMiddleName = pat.PatsMiddleInit;
                    processor.patientNickname = pat.PatsNickName;
                    processor.patientSocialSecurityNumber = pat.PatsSSN;
                    processor.patientState = pat.PatsState;
                    processor.patientStatus = pat.PatsAccountStatus.ToString();
                    processor.patientTitle = pat.PatsTitle;
                    processor.patientWorkPhone = BLL.FormatPhoneNumbers(pat.PatsWorkPhone);
                    processor.patientZip = BLL.FormatZipCode(pat.PatsZip);
                    // The doctor name is empty when no dentist was resolved above.
                    processor.patientsDoctor = dentist != null ? dentist.OCADocsName : "";
                    processor.scheduleInterval = "";
                    // PatsReferenceTypeDesc pairs a referral type ID, resolved here to its list
                    // description, with a description text that GetRefTypeDesc strips of its label
                    // prefix.
                    processor.referredByType = GetRefTypeIDDesc(info.PatsReferenceTypeDesc.Key);
                    processor.referredByName = GetRefTypeDesc(info.PatsReferenceTypeDesc.Value);
                    int value;
                    // A non-numeric reference is printed as is. A numeric one is shown through the
                    // same stripped description used for referredByName.
                    if (!int.TryParse(pat.PatsRefReference, out value))
                    {
                        processor.referredByDetail = pat.PatsRefReference;
                    }
                    else
                    {
                        processor.referredByDetail = GetRefTypeDesc(info.PatsReferenceTypeDesc.Value);
                    }

                    if (pat.PatsRefType == (int)TRefList.TRefType.Patient)
                    {
                        // Any exception from the lookup, or from reading a null result, is
                        // swallowed. Referring-patient fields not yet reached stay unassigned and
                        // the build continues.
                        try
                        {
                            // This would be in cases where the ref type is "Patient:"
                            TPat refPat = TPat.GetByPatsNumber(pat.PatsRefReference);

                            processor.referringPatientFirstName = refPat.PatsFirstName;
                            processor.referringPatientLastName = refPat.PatsLastName;
                            processor.referringPatientAddress1 = refPat.PatsAddress1;
                            processor.referringPatientAddress2 = refPat.PatsAddress2;
                            processor.referringPatientCity = refPat.PatsCity;
                            processor.referringPatientState = refPat.PatsState;
                            processor.referringPatientZip = refPat.PatsZip;
                        }
                        catch { }
                    }
                    else if (pat.PatsRefType == (int)TRefList.TRefType.Dentist)
                    {
                        // Here the reference must parse as an integer profile number. int.Parse
                        // throws otherwise and, unlike the patient branch, nothing catches it.
                        // Referring-doctor ZIP and phone are copied without the BLL formatting.
                        TProf prof = TProf.GetByProfNumber(int.Parse(pat.PatsRefReference));

                        processor.referringDoctorTitle = prof.ProfTitle;
                        processor.referringDoctorFirstName = prof.ProfFirstName;
                        processor.referringDoctorMiddleInitial = prof.ProfMiddleInit;
                        processor.referringDoctorLastName = prof.ProfLastName;
                        processor.referringDoctorClinicName = prof.ProfClinicName;
                        processor.referringDoctorAddress1 = prof.ProfAddress1;
                        processor.referringDoctorAddress2 = prof.ProfAddress2;
                        processor.referringDoctorCity = prof.ProfCity;
                        processor.referringDoctorState = prof.ProfState;
                        processor.referringDoctorZip = prof.ProfZIP;
                        processor.referringDoctorPhone = prof.ProfTelephone;
                        processor.referringDoctorExtension = prof.ProfExt;
                    }

                    // The billing party fields come from the same PatsBillParty used for the full
                    // billing address. Phones and ZIP are formatted; the rest is copied as is.
                    processor.billingPartyTitle = bill.BillPartyTitle;
                    processor.billingPartyFirstName = bill.BillPartyFirstName;
                    processor.billingPartyLastName = bill.BillPartyLastName;
                    processor.billingPartyAddressLine1 = bill.BillPartyAddress1;
                    processor.billingPartyAddressLine2 = bill.BillPartyAddress2;
                    processor.billingPartyCity = bill.BillPartyCity;
                    processor.billingPartyState = bill.BillPartyState;
                    processor.billingPartyZip = BLL.FormatZipCode(bill.BillPartyZip);
                    processor.billingPartyHomePhone = BLL.FormatPhoneNumbers(bill.BillPartyHomePhone);
                    processor.billingPartyWorkPhone = BLL.FormatPhoneNumbers(bill.BillPartyWorkPhone);
                    processor.billingPartyCellPhone = BLL.FormatPhoneNumbers(bill.BillPartyCellPhone);
                    processor.billingPartySocialSecurityNumber = bill.BillPartySSN;
                    processor.billingPartyDriverLicense = bill.BillPartyDLNumber;
                    processor.billingPartyEmailAddress = bill.BillPartyEMail;
                    
                    // Both images come from services, and the logo is null when no matching file
                    // exists.
                    processor.patientPicture = LoadPatientImage(patsNumber);
                    processor.officeLogo = LoadOfficeLogo();

                    // Every pronoun field depends only on PatsGender being exactly F; any other
                    // value, including null or a lowercase f, gives the masculine form.
                    processor.HerHis = GetGenderRelatedField(pat.PatsGender, "HerHis");
                    processor.SheHe = GetGenderRelatedField(pat.PatsGender, "SheHe");
                    processor.herhis = GetGenderRelatedField(pat.PatsGender, "herhis");
                    processor.shehe = GetGenderRelatedField(pat.PatsGender, "shehe");
                    processor.himher = GetGenderRelatedField(pat.PatsGender, "himher");

                    // The Processor is added only when the patient was found, so callers receive
                    // either a one-element list or an empty one.
                    result.Add(processor);
                }
            }

            return result;
        }

        /// <summary>
        /// Resolves IFileCabinetService from the global ServiceLocator on each call and returns its
        /// image for the patient ID. The service must be registered, because the generic GetService
        /// returns null when it is not.
        /// </summary>
        private static System.Drawing.Image LoadPatientImage(int patientId)
        {
            return ServiceLocator.ServiceProvider.GetService<IFileCabinetService>().GetPatientImage(patientId);
        }

        /// <summary>
        /// Enumerates the files under images/practicelogo through IDocumentFileService, which
        /// passes each file's stream and name to the callback. Every name ending in logo.png,
        /// ignoring case, is decoded, and the last such file visited replaces any earlier one. With
        /// no match the result is null.
        /// </summary>
        private static System.Drawing.Image LoadOfficeLogo()
        {
            System.Drawing.Image logo = null;
            ServiceLocator.ServiceProvider.GetService<IDocumentFileService>().GetFiles("images/practicelogo", (fs, name) =>
            {
                if (name.EndsWith("logo.png", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The data is copied out of fs so the bitmap does not depend on it after the
                    // callback. The memory stream is left open because a Bitmap built from a
                    // stream reads from it for the bitmap's lifetime.
                    var memoryStream = new MemoryStream();
                    fs.CopyTo(memoryStream);
                    logo = new Bitmap(memoryStream);
                }
            });

            return logo;
        }

        /// <summary>
        /// Looks up the reference list entries of the given type ID and returns the first entry's
        /// description, or an empty string when there is none.
        /// </summary>
        private static string GetRefTypeIDDesc(int refId)
        {
            var result = DPMS.Business.Personal.TRefList.GetByRefsType(refId).FirstOrDefault();
            if (result == null)
            {
                return string.Empty;
            }

            return result.RefsDesc;
        }

        /// <summary>
        /// Strips a label prefix from a referral description. If the text contains Doctor:, Empl:,
        /// Other: or Account: anywhere (case-sensitive), everything up to and including the first
        /// colon-space is removed. Text without those labels is returned unchanged, and null comes
        /// back as empty.
        /// </summary>
        private static string GetRefTypeDesc(string refDesc)
        {
            string result = string.Empty;
            string[] values = new string[] { "Doctor:", "Empl:", "Other:", "Account:" };

            // Null must become empty first, because creating the refDesc.Contains delegate below
            // needs a non-null string.
            if (string.IsNullOrEmpty(refDesc))
            {
                refDesc = string.Empty;
            }

            if (values.Any(refDesc.Contains))
            {
                // Adding 2 skips the colon and the space after it. For Other: Walk-in, IndexOf
                // gives 5 and pos is 7, so the substring is Walk-in.
                int pos = refDesc.IndexOf(": ") + 2;
                result = refDesc.Substring(pos, refDesc.Length - pos);
            }
            else
            {
                result = refDesc;
            }

            return result;
        }

        /// <summary>
        /// Maps a field name to a pronoun. Each of the five known names returns its feminine form
        /// for F and its masculine form otherwise, and an unrecognised name returns an empty
        /// string. Names are matched case-sensitively, which is how herhis and HerHis select
        /// lowercase or capitalised words.
        /// </summary>
        private static string GetGenderRelatedField(string patsGender, string field)
        {
            if (field == "HerHis")
            {
                return patsGender == "F" ? "Her" : "His";
            }
            else if (field == "SheHe")
            {
                return patsGender == "F" ? "She" : "He";
            }
            else if (field == "herhis")
            {
                return patsGender == "F" ? "her" : "his";
            }
            else if (field == "shehe")
            {
                return patsGender == "F" ? "she" : "he";
            }
            else if (field == "himher")
            {
                return patsGender == "F" ? "her" : "him";
            }

            return string.Empty;
        }
    }
}
