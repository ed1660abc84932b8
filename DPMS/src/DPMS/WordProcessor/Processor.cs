/*
 * Holds a flat set of text values and two images. A caller fills them in and reads them back, one
 * property per value. Every property reads and writes only its own private field, so no value is
 * computed from, checked against or kept in step with another. The one step beyond storage is
 * SetBillPartyAddressEqualToPats, which copies seven patient fields onto billing-party fields at
 * once. Billing values set before that call are lost and values set after it survive, so the call
 * order matters. Combined addresses, pronouns and date forms must each be worked out and assigned
 * by the caller. System.Drawing supplies the Image type used for the picture and the logo.
 */
using System.Drawing;


namespace DPMS.WordProcessor
{
    /// <summary>
    /// Plain holder for every value that can be merged into a letter. Each value is stored exactly
    /// as given; the class never validates, formats or derives one value from another. Money,
    /// dates, ages and counts are all strings, so no arithmetic happens here. Every field starts as
    /// null until it is set, so readers must treat null as "not supplied".
    /// </summary>
    public class Processor
    {
        /// <summary>
        /// Patient fields. Birth year, month, day, the full birth date and the age are stored
        /// separately, so setting one never updates the others. The caller must keep them
        /// consistent.
        /// </summary>
        private string _patientZip, _patientWorkPhone, _patientTitle, _patientStatus, _patientState, _patientSocialSecurityNumber, _patientNickname, _patientMiddleName,
               _patientMembershipNumber, _patientLastName, _patientHomePhone, _patientGender, _patientFirstName, _patientDriverLicense, _patientEmailAddress, _patientCity, _patientChartNumber,
               _patientCellPhone, _patientBirthYear, _patientBirthMonth, _patientBirthDay, _patientBirthDate, _patientBankAccountNumber, _patientAge, _patientAddressLine2, _patientAddressLine1, _patientsDoctor;
        /// <summary>
        /// _scheduleInterval is a single free-text field with no tie to nextAppointmentDate or
        /// nextAppointmentTime. Changing one of them leaves the others exactly as they were.
        /// </summary>
        private string _scheduleInterval;
        /// <summary>
        /// These three referral fields are separate from the referring-doctor and referring-patient
        /// groups declared next. Setting referredByName does not fill or clear any referringDoctor
        /// or referringPatient field, so the caller must keep the groups aligned.
        /// </summary>
        private string _referredByType, _referredByName, _referredByDetail;
        //Referring doctor
        private string _referringDoctorTitle, _referringDoctorFirstName, _referringDoctorMiddleInitial, _referringDoctorLastName, _referringDoctorClinicName, _referringDoctorAddress1, _referringDoctorAddress2, _referringDoctorCity,
            _referringDoctorState, _referringDoctorZip, _referringDoctorPhone, _referringDoctorExtension;
        //Referring patient
        private string _referringPatientFirstName, _referringPatientLastName, _referringPatientAddress1, _referringPatientAddress2, _referringPatientCity, _referringPatientState,
            _referringPatientZip;
        /// <summary>
        /// SetBillPartyAddressEqualToPats writes seven of these fields directly, so the order of
        /// calls matters. A value set through a billingParty property before that call is
        /// overwritten, while one set after it survives. For example, if billingPartyCity is set
        /// and the copy method is then called, billingPartyCity ends up equal to patientCity.
        /// </summary>
        private string _billingPartyTitle, _billingPartyFirstName, _billingPartyLastName, _billingPartyAddressLine1, _billingPartyAddressLine2, _billingPartyCity, _billingPartyState, _billingPartyZip,
                        _billingPartyHomePhone, _billingPartyWorkPhone, _billingPartyCellPhone, _billingPartySocialSecurityNumber, _billingPartyDriverLicense, _billingPartyEmailAddress;
        /// <summary>
        /// These are held by reference only. The class never copies or disposes either image, so
        /// whoever supplies an image still owns its lifetime.
        /// </summary>
        private Image _patientPicture, _officeLogo;
        /// <summary>
        /// The pronoun forms are stored separately from _patientGender and from each other.
        /// Changing the gender does not change any of them, so the caller must set all five
        /// together.
        /// </summary>
        private string _HerHis, _SheHe, _herhis, _shehe, _himher;

        /// <summary>
        /// Each date form is a separate stored string rather than a view of one date. The page
        /// fields are plain strings too, so no relation between the current page and the total is
        /// checked.
        /// </summary>
        private string _currentDate, _currentTime, _currentPage, _pageNofN, _totalNumberOfPages, _currentDate_Day_Month_Year, _currentDate_Month_Day_Year;
        /// <summary>
        /// The dentist and clinic fields form a group apart from the office fields declared further
        /// down. clinicName and officeName are never linked, and neither are clinicCity and
        /// officeCity, so a caller that wants them to match must set both.
        /// </summary>
        private string _dentistFirstName, _dentistMiddleName, _dentistLastName, _dentistDegree, _dentistPhone, _dentistExtension, _clinicName, _clinicAddressLine1, _clinicAddressLine2,
                       _clinicCity, _clinicState, _clinicZip, _dentistTitle;
        /// <summary>
        /// These combined addresses are stored, not built from their parts. Editing a part, or
        /// calling SetBillPartyAddressEqualToPats, leaves the matching full address as it was until
        /// it is set again.
        /// </summary>
        private string _fullPatientAddress, _fullBillingPartyAddress, _fullOfficeAddress, _fullOfficeAddressWithPhoneNumber, _fullDentistAddressWithPhoneNumber, _fullDentistAddress;
        //Insurance Carrier
        private string _insuranceCarrierName, _insuranceCarrierAddressLine1, _insuranceCarrierAddressLine2, _insuranceCarrierCity, _insuranceCarrierState,
                       _insuranceCarrierZip, _insuranceCarrierPhone, _insuranceCarrierExtension;
        //Employee subscriber
        private string _employeeSubscriberFirstName, _employeeSubscriberMiddleInitial, _employeeSubscriberLastName, _employeeSubscriberAddressLine1, _employeeSubscriberAddressLine2,
                       _employeeSubscriberCity, _employeeSubscriberState, _employeeSubscriberZip, _employeeSubscriberPhone, _employeeSubscriberExtension, _employeeSubscriberID,
                       _employeeSubscriberRelationshipToPatient;
        //Employer
        private string _employerName, _employerAddressLine1, _employerAddressLine2, _employerCity, _employerState, _employerZip, _employerPhone, _employerExtension;
        //Group
        private string _groupName, _groupNumber, _location, _continuationFormsRemaining, _billingMonthlyQuarterly, _EOBPercentage, _EOBMaxium, _acceptAssignment, _initialClaimFileYesOrNo,
                       _initialClaimFileDate, _EOBReceived, _ADAFilingCode;
        //Insurance Carrier - Secondary
        private string _secondaryInsuranceCarrierName, _secondaryInsuranceCarrierAddressLine1, _secondaryInsuranceCarrierAddressLine2, _secondaryInsuranceCarrierCity, _secondaryInsuranceCarrierState,
                       _secondaryInsuranceCarrierZip, _secondaryInsuranceCarrierPhone, _secondaryInsuranceCarrierExtension;
        //Employee subscriber - Secondary
        private string _secondaryEmployeeSubscriberFirstName, _secondaryEmployeeSubscriberMiddleInitial, _secondaryEmployeeSubscriberLastName, _secondaryEmployeeSubscriberAddressLine1,
                       _secondaryEmployeeSubscriberAddressLine2, _secondaryEmployeeSubscriberCity,
                       _secondaryEmployeeSubscriberState, _secondaryEmployeeSubscriberZip, _secondaryEmployeeSubscriberPhone, _secondaryEmployeeSubscriberExtension, _secondaryEmployeeSubscriberID,
                       _secondaryEmployeeSubscriberRelationshipToPatient;
        //Employer - Secondary
        private string _secondaryEmployerName, _secondaryEmployerAddressLine1, _secondaryEmployerAddressLine2, _secondaryEmployerCity, _secondaryEmployerState, _secondaryEmployerZip,
                       _secondaryEmployerPhone, _secondaryEmployerExtension;
        //Group - Secondary
        private string _secondaryGroupName, _secondaryGroupNumber, _secondaryLocation, _secondaryContinuationFormsRemaining, _secondaryBillingMonthlyQuarterly, _secondaryEOBPercentage,
                       _secondaryEOBMaxium, _secondaryAcceptAssignment, _secondaryInitialClaimFileYesOrNo, _secondaryInitialClaimFileDate, _secondaryEOBReceived, _secondaryADAFilingCode;
        /// <summary>
        /// The office phone is kept only in officePhoneNumber, and nothing inserts it into
        /// fullOfficeAddressWithPhoneNumber. The office image is held in _officeLogo rather than in
        /// this group.
        /// </summary>
        private string _officeName, _officeAddressLine1, _officeAddressLine2, _officeCity, _officeState, _officeZip, _officePhoneNumber;

        /// <summary>
        /// Balances and the aging buckets are independent strings. The class does not check that
        /// the buckets add up to the current balance, and it does not keep the family totals in
        /// step with the patient's own values.
        /// </summary>
        private string _nextAppointmentDate, _retainerCharges, _monthlyPayment, _otherCharges, _estimatedCompletionDate, _paidToDate, _insurancePaid, _status, _balanceDueNow, _balanceCurrent,
                       _dayBalance00, _dayBalance30, _dayBalance60, _dayBalance90, _dayBalance120,
                       _balanceDueNowFamily, _balanceCurrentFamily, _dayBalance00Family, _dayBalance30Family, _dayBalance60Family, _dayBalance90Family, _dayBalance120Family,
                       _dateOfFirstKept, _dateOfLastKept, _lastPaymentDate, _lastPaymentAmount;

        /// <summary>
        /// The appointment time is kept apart from _nextAppointmentDate, which is declared in the
        /// balance group above. Nothing joins the two, so a date can be present without a time, or
        /// the other way round.
        /// </summary>
        private string _nextAppointmentTime;
        /// <summary>
        /// These five values are independent strings. nsfDate is never compared with
        /// nsfCheckDateOriginalPymt, and no amount here is derived from another.
        /// </summary>
        private string _nsfCheckNumber, _nsfDate, _nsfCheckDateOriginalPymt, _nsfChargeAmount, _nsfCheckAmount;
        /// <summary>
        /// This field has no leading underscore, unlike its neighbours. It backs RecallDate.
        /// </summary>
        private string _recallReason, recallDate;
        /// <summary>
        /// The needs-appointment fields are independent of the next-appointment and recall fields.
        /// Setting needsAppointmentDate changes neither nextAppointmentDate nor RecallDate.
        /// </summary>
        private string _needsAppointmentDate, _whenToContactForNeedsAppt, _needsApptReason, _needsApptDoctor, _needsAppointmentType;
        /// <summary>
        /// These are the backing fields for Aux1 and Aux2, the last two properties. Nothing else in
        /// the class reads or writes them.
        /// </summary>
        private string _Aux1, _Aux2;

        /// <summary>
        /// Nothing is initialised here, so every string property reads null and both images read
        /// null until assigned.
        /// </summary>
        public Processor()
        {
        }

        /// <summary>
        /// SetBillPartyAddressEqualToPats reads patientZip and copies it into billingPartyZip. The
        /// billing party therefore receives the value held here at the moment of that call, and
        /// later changes here do not reach it.
        /// </summary>
        public string patientZip
        {
            // When the field is null and null is assigned, the comparison below is true and the
            // setter returns early. When an empty string is assigned to a null field, the
            // comparison is false and the empty string is stored, so the getter then yields an
            // empty string instead of null.
            set
            {
                // String == compares values ordinally, so assigning an equal string keeps the
                // existing instance. No event or flag depends on this check; either branch leaves
                // the property reading the same value. Every guarded setter below behaves the same
                // way.
                if (_patientZip == value)
                    return;
                else
                    _patientZip = value;
            }
            // The getter hands back the stored string reference. Strings are immutable, so a
            // caller cannot change the stored zip through this reference; only another assignment
            // can.
            get
            {
                // If nothing was assigned, this returns null. Joining it with + contributes an
                // empty piece of text, but calling an instance method such as Trim on the result
                // throws NullReferenceException.
                return _patientZip;
            }
        }

        /// <summary>
        /// The patient's work, home and cell numbers are three unrelated fields. None of them falls
        /// back to another when it is empty or null.
        /// </summary>
        public string patientWorkPhone
        {
            set
            {
                if (_patientWorkPhone == value)
                    return;
                else
                    _patientWorkPhone = value;
            }
            get
            {
                return _patientWorkPhone;
            }
        }

        /// <summary>
        /// patientTitle is independent of patientGender and of the pronoun fields, and setting one
        /// leaves the others unchanged.
        /// </summary>
        public string patientTitle
        {
            set
            {
                if (_patientTitle == value)
                    return;
                else
                    _patientTitle = value;
            }
            get
            {
                return _patientTitle;
            }
        }

        /// <summary>
        /// patientStatus and the later status property are two separate fields. Assigning one
        /// leaves the other as it was.
        /// </summary>
        public string patientStatus
        {
            set
            {
                if (_patientStatus == value)
                    return;
                else
                    _patientStatus = value;
            }
            get
            {
                return _patientStatus;
            }
        }

        /// <summary>
        /// SetBillPartyAddressEqualToPats copies this value into billingPartyState.
        /// </summary>
        public string patientState
        {
            set
            {
                if (_patientState == value)
                    return;
                else
                    _patientState = value;
            }
            get
            {
                return _patientState;
            }
        }

        /// <summary>
        /// The value is held as a string, so leading zeros and separators are kept exactly as
        /// supplied. For example, "012" stays "012", whereas a numeric type would drop the zero.
        /// </summary>
        public string patientSocialSecurityNumber
        {
            set
            {
                if (_patientSocialSecurityNumber == value)
                    return;
                else
                    _patientSocialSecurityNumber = value;
            }
            get
            {
                return _patientSocialSecurityNumber;
            }
        }

        /// <summary>
        /// The nickname is independent of patientFirstName. The billing party has no nickname
        /// field, so nothing copies it there.
        /// </summary>
        public string patientNickname
        {
            set
            {
                if (_patientNickname == value)
                    return;
                else
                    _patientNickname = value;
            }
            get
            {
                return _patientNickname;
            }
        }

        /// <summary>
        /// The billing party has no middle-name field. SetBillPartyAddressEqualToPats copies the
        /// first and last names but has nowhere to put this one.
        /// </summary>
        public string patientMiddleName
        {
            set
            {
                if (_patientMiddleName == value)
                    return;
                else
                    _patientMiddleName = value;
            }
            get
            {
                return _patientMiddleName;
            }
        }

        /// <summary>
        /// patientMembershipNumber is unrelated to patientChartNumber and to the subscriber ID
        /// fields, and each is set on its own.
        /// </summary>
        public string patientMembershipNumber
        {
            set
            {
                if (_patientMembershipNumber == value)
                    return;
                else
                    _patientMembershipNumber = value;
            }
            get
            {
                return _patientMembershipNumber;
            }
        }

        /// <summary>
        /// SetBillPartyAddressEqualToPats copies this value into billingPartyLastName. A later
        /// change here reaches the billing party only if that method runs again.
        /// </summary>
        public string patientLastName
        {
            set
            {
                if (_patientLastName == value)
                    return;
                else
                    _patientLastName = value;
            }
            get
            {
                return _patientLastName;
            }
        }

        public string patientHomePhone
        {
            set
            {
                if (_patientHomePhone == value)
                    return;
                else
                    _patientHomePhone = value;
            }
            get
            {
                return _patientHomePhone;
            }
        }

        /// <summary>
        /// The setter's comparison is case-sensitive. "F" and "f" are different values, so
        /// replacing one with the other stores the new one.
        /// </summary>
        public string patientGender
        {
            set
            {
                if (_patientGender == value)
                    return;
                else
                    _patientGender = value;
            }
            get
            {
                return _patientGender;
            }
        }

        /// <summary>
        /// SetBillPartyAddressEqualToPats copies this value into billingPartyFirstName at the time
        /// it runs; later edits here are not carried over.
        /// </summary>
        public string patientFirstName
        {
            set
            {
                if (_patientFirstName == value)
                    return;
                else
                    _patientFirstName = value;
            }
            get
            {
                return _patientFirstName;
            }
        }

        public string patientDriverLicense
        {
            set
            {
                if (_patientDriverLicense == value)
                    return;
                else
                    _patientDriverLicense = value;
            }
            get
            {
                return _patientDriverLicense;
            }
        }

        public string patientEmailAddress
        {
            set
            {
                if (_patientEmailAddress == value)
                    return;
                else
                    _patientEmailAddress = value;
            }
            get
            {
                return _patientEmailAddress;
            }
        }

        public string patientCity
        {
            set
            {
                if (_patientCity == value)
                    return;
                else
                    _patientCity = value;
            }
            get
            {
                return _patientCity;
            }
        }

        /// <summary>
        /// The chart number is a string like every identifier here. Two values that differ only by
        /// leading zeros, such as "7" and "007", compare unequal in the setter and are stored as
        /// different values.
        /// </summary>
        public string patientChartNumber
        {
            set
            {
                if (_patientChartNumber == value)
                    return;
                else
                    _patientChartNumber = value;
            }
            get
            {
                return _patientChartNumber;
            }
        }

        public string patientCellPhone
        {
            set
            {
                if (_patientCellPhone == value)
                    return;
                else
                    _patientCellPhone = value;
            }
            get
            {
                return _patientCellPhone;
            }
        }

        public string patientBirthYear
        {
            set
            {
                if (_patientBirthYear == value)
                    return;
                else
                    _patientBirthYear = value;
            }
            get
            {
                return _patientBirthYear;
            }
        }

        public string patientBirthMonth
        {
            set
            {
                if (_patientBirthMonth == value)
                    return;
                else
                    _patientBirthMonth = value;
            }
            get
            {
                return _patientBirthMonth;
            }
        }

        /// <summary>
        /// The day, month and year parts are plain strings with no calendar check. A day of "31"
        /// paired with a month that has fewer days is accepted and read back unchanged.
        /// </summary>
        public string patientBirthDay
        {
            set
            {
                if (_patientBirthDay == value)
                    return;
                else
                    _patientBirthDay = value;
            }
            get
            {
                return _patientBirthDay;
            }
        }

        public string patientBirthDate
        {
            set
            {
                if (_patientBirthDate == value)
                    return;
                else
                    _patientBirthDate = value;
            }
            get
            {
                return _patientBirthDate;
            }
        }

        public string patientBankAccountNumber
        {
            set
            {
                if (_patientBankAccountNumber == value)
                    return;
                else
                    _patientBankAccountNumber = value;
            }
            get
            {
                return _patientBankAccountNumber;
            }
        }

        /// <summary>
        /// patientAge is not recomputed when currentDate changes either. A holder kept past a
        /// birthday still shows the old age until patientAge is assigned again.
        /// </summary>
        public string patientAge
        {
            set
            {
                if (_patientAge == value)
                    return;
                else
                    _patientAge = value;
            }
            get
            {
                return _patientAge;
            }
        }

        /// <summary>
        /// The address parts the copy method moves are patientAddressLine1, patientAddressLine2,
        /// patientCity, patientState and patientZip. fullPatientAddress is not among them, so it is
        /// never moved to fullBillingPartyAddress.
        /// </summary>
        public string patientAddressLine2
        {
            set
            {
                if (_patientAddressLine2 == value)
                    return;
                else
                    _patientAddressLine2 = value;
            }
            get
            {
                return _patientAddressLine2;
            }
        }

        public string patientAddressLine1
        {
            set
            {
                if (_patientAddressLine1 == value)
                    return;
                else
                    _patientAddressLine1 = value;
            }
            get
            {
                return _patientAddressLine1;
            }
        }

        /// <summary>
        /// patientsDoctor is free text with no link to the dentist name fields or to
        /// needsApptDoctor, so each must be set separately.
        /// </summary>
        public string patientsDoctor
        {
            set
            {
                if (_patientsDoctor == value)
                    return;
                else
                    _patientsDoctor = value;
            }
            get
            {
                return _patientsDoctor;
            }
        }

        public string scheduleInterval
        {
            set
            {
                if (_scheduleInterval == value)
                    return;
                else
                    _scheduleInterval = value;
            }
            get
            {
                return _scheduleInterval;
            }
        }

        /// <summary>
        /// No code uses the type to choose which referral group applies. All three referral groups
        /// can be filled at once, and each reads back its own values.
        /// </summary>
        public string referredByType
        {
            set
            {
                if (_referredByType == value)
                    return;
                else
                    _referredByType = value;
            }
            get
            {
                return _referredByType;
            }
        }

        public string referredByName
        {
            set
            {
                if (_referredByName == value)
                    return;
                else
                    _referredByName = value;
            }
            get
            {
                return _referredByName;
            }
        }

        public string referredByDetail
        {
            set
            {
                if (_referredByDetail == value)
                    return;
                else
                    _referredByDetail = value;
            }
            get
            {
                return _referredByDetail;
            }
        }

        /// <summary>
        /// referringDoctorTitle is separate from dentistTitle, because the referring doctor and the
        /// practice dentist share no fields.
        /// </summary>
        public string referringDoctorTitle
        {
            set
            {
                if (_referringDoctorTitle == value)
                    return;
                else
                    _referringDoctorTitle = value;
            }
            get
            {
                return _referringDoctorTitle;
            }
        }

        public string referringDoctorFirstName
        {
            set
            {
                if (_referringDoctorFirstName == value)
                    return;
                else
                    _referringDoctorFirstName = value;
            }
            get
            {
                return _referringDoctorFirstName;
            }
        }

        /// <summary>
        /// Although named as an initial, the value is stored as a full string. Nothing trims it to
        /// one character, so "AB" is kept as "AB".
        /// </summary>
        public string referringDoctorMiddleInitial
        {
            set
            {
                if (_referringDoctorMiddleInitial == value)
                    return;
                else
                    _referringDoctorMiddleInitial = value;
            }
            get
            {
                return _referringDoctorMiddleInitial;
            }
        }

        public string referringDoctorLastName
        {
            set
            {
                if (_referringDoctorLastName == value)
                    return;
                else
                    _referringDoctorLastName = value;
            }
            get
            {
                return _referringDoctorLastName;
            }
        }

        public string referringDoctorClinicName
        {
            set
            {
                if (_referringDoctorClinicName == value)
                    return;
                else
                    _referringDoctorClinicName = value;
            }
            get
            {
                return _referringDoctorClinicName;
            }
        }

        public string referringDoctorAddress1
        {
            set
            {
                if (_referringDoctorAddress1 == value)
                    return;
                else
                    _referringDoctorAddress1 = value;
            }
            get
            {
                return _referringDoctorAddress1;
            }
        }

        public string referringDoctorAddress2
        {
            set
            {
                if (_referringDoctorAddress2 == value)
                    return;
                else
                    _referringDoctorAddress2 = value;
            }
            get
            {
                return _referringDoctorAddress2;
            }
        }

        public string referringDoctorCity
        {
            set
            {
                if (_referringDoctorCity == value)
                    return;
                else
                    _referringDoctorCity = value;
            }
            get
            {
                return _referringDoctorCity;
            }
        }

        public string referringDoctorState
        {
            set
            {
                if (_referringDoctorState == value)
                    return;
                else
                    _referringDoctorState = value;
            }
            get
            {
                return _referringDoctorState;
            }
        }

        public string referringDoctorZip
        {
            set
            {
                if (_referringDoctorZip == value)
                    return;
                else
                    _referringDoctorZip = value;
            }
            get
            {
                return _referringDoctorZip;
            }
        }

        public string referringDoctorPhone
        {
            set
            {
                if (_referringDoctorPhone == value)
                    return;
                else
                    _referringDoctorPhone = value;
            }
            get
            {
                return _referringDoctorPhone;
            }
        }

        /// <summary>
        /// The extension is kept apart from referringDoctorPhone and is never appended to it. A
        /// caller that wants the phone and extension as one piece of text must join them.
        /// </summary>
        public string referringDoctorExtension
        {
            set
            {
                if (_referringDoctorExtension == value)
                    return;
                else
                    _referringDoctorExtension = value;
            }
            get
            {
                return _referringDoctorExtension;
            }
        }

        /// <summary>
        /// The referring-patient group holds name, address lines, city, state and zip. Unlike the
        /// referring-doctor group, it has no phone or extension fields.
        /// </summary>
        public string referringPatientFirstName
        {
            set
            {
                if (_referringPatientFirstName == value)
                    return;
                else
                    _referringPatientFirstName = value;
            }
            get
            {
                return _referringPatientFirstName;
            }
        }

        public string referringPatientLastName
        {
            set
            {
                if (_referringPatientLastName == value)
                    return;
                else
                    _referringPatientLastName = value;
            }
            get
            {
                return _referringPatientLastName;
            }
        }

        public string referringPatientAddress1
        {
            set
            {
                if (_referringPatientAddress1 == value)
                    return;
                else
                    _referringPatientAddress1 = value;
            }
            get
            {
                return _referringPatientAddress1;
            }
        }

        public string referringPatientAddress2
        {
            set
            {
                if (_referringPatientAddress2 == value)
                    return;
                else
                    _referringPatientAddress2 = value;
            }
            get
            {
                return _referringPatientAddress2;
            }
        }

        public string referringPatientCity
        {
            set
            {
                if (_referringPatientCity == value)
                    return;
                else
                    _referringPatientCity = value;
            }
            get
            {
                return _referringPatientCity;
            }
        }

        public string referringPatientState
        {
            set
            {
                if (_referringPatientState == value)
                    return;
                else
                    _referringPatientState = value;
            }
            get
            {
                return _referringPatientState;
            }
        }

        public string referringPatientZip
        {
            set
            {
                if (_referringPatientZip == value)
                    return;
                else
                    _referringPatientZip = value;
            }
            get
            {
                return _referringPatientZip;
            }
        }

        public string billingPartyTitle
        {
            set
            {
                if (_billingPartyTitle == value)
                    return;
                else
                    _billingPartyTitle = value;
            }
            get
            {
                return _billingPartyTitle;
            }
        }

        /// <summary>
        /// SetBillPartyAddressEqualToPats overwrites this value with patientFirstName. If the
        /// billing party should differ from the patient in name only, assign this after that call.
        /// </summary>
        public string billingPartyFirstName
        {
            set
            {
                if (_billingPartyFirstName == value)
                    return;
                else
                    _billingPartyFirstName = value;
            }
            get
            {
                return _billingPartyFirstName;
            }
        }

        public string billingPartyLastName
        {
            set
            {
                if (_billingPartyLastName == value)
                    return;
                else
                    _billingPartyLastName = value;
            }
            get
            {
                return _billingPartyLastName;
            }
        }

        /// <summary>
        /// The setter's guard compares against the current field, which the copy method may already
        /// have filled. Assigning the same text after the copy therefore returns early and leaves
        /// the copied reference in place.
        /// </summary>
        public string billingPartyAddressLine1
        {
            set
            {
                if (_billingPartyAddressLine1 == value)
                    return;
                else
                    _billingPartyAddressLine1 = value;
            }
            get
            {
                return _billingPartyAddressLine1;
            }
        }

        public string billingPartyAddressLine2
        {
            set
            {
                if (_billingPartyAddressLine2 == value)
                    return;
                else
                    _billingPartyAddressLine2 = value;
            }
            get
            {
                return _billingPartyAddressLine2;
            }
        }

        public string billingPartyCity
        {
            set
            {
                if (_billingPartyCity == value)
                    return;
                else
                    _billingPartyCity = value;
            }
            get
            {
                return _billingPartyCity;
            }
        }

        public string billingPartyState
        {
            set
            {
                if (_billingPartyState == value)
                    return;
                else
                    _billingPartyState = value;
            }
            get
            {
                return _billingPartyState;
            }
        }

        public string billingPartyZip
        {
            set
            {
                if (_billingPartyZip == value)
                    return;
                else
                    _billingPartyZip = value;
            }
            get
            {
                return _billingPartyZip;
            }
        }

        public string billingPartyHomePhone
        {
            set
            {
                if (_billingPartyHomePhone == value)
                    return;
                else
                    _billingPartyHomePhone = value;
            }
            get
            {
                return _billingPartyHomePhone;
            }
        }

        public string billingPartyWorkPhone
        {
            set
            {
                if (_billingPartyWorkPhone == value)
                    return;
                else
                    _billingPartyWorkPhone = value;
            }
            get
            {
                return _billingPartyWorkPhone;
            }
        }

        public string billingPartyCellPhone
        {
            set
            {
                if (_billingPartyCellPhone == value)
                    return;
                else
                    _billingPartyCellPhone = value;
            }
            get
            {
                return _billingPartyCellPhone;
            }
        }

        public string billingPartySocialSecurityNumber
        {
            set
            {
                if (_billingPartySocialSecurityNumber == value)
                    return;
                else
                    _billingPartySocialSecurityNumber = value;
            }
            get
            {
                return _billingPartySocialSecurityNumber;
            }
        }

        public string billingPartyDriverLicense
        {
            set
            {
                if (_billingPartyDriverLicense == value)
                    return;
                else
                    _billingPartyDriverLicense = value;
            }
            get
            {
                return _billingPartyDriverLicense;
            }
        }

        public string billingPartyEmailAddress
        {
            set
            {
                if (_billingPartyEmailAddress == value)
                    return;
                else
                    _billingPartyEmailAddress = value;
            }
            get
            {
                return _billingPartyEmailAddress;
            }
        }

        public Image patientPicture
        {
            set
            {
                // For Image, == compares references. Only the very same object is skipped; a
                // different Image with identical pixels is still stored.
                if (_patientPicture == value)
                    return;
                else
                    _patientPicture = value;
            }
            // The getter returns the same Image object that was assigned, not a copy. Drawing on
            // it or disposing it through this reference therefore affects every holder of that
            // object.
            get
            {
                return _patientPicture;
            }
        }

        /// <summary>
        /// officeLogo and patientPicture are independent references. The same Image object may be
        /// assigned to both, and each getter then returns that one object.
        /// </summary>
        public Image officeLogo
        {
            set
            {
                if (_officeLogo == value)
                    return;
                else
                    _officeLogo = value;
            }
            get
            {
                return _officeLogo;
            }
        }

        /// <summary>
        /// HerHis and herhis are distinct properties whose names differ only in letter case, and so
        /// are SheHe and shehe. Each has its own field, so setting the capitalised form does not
        /// set the lower-case one.
        /// </summary>
        public string HerHis
        {
            set
            {
                if (_HerHis == value)
                    return;
                else
                    _HerHis = value;
            }
            get
            {
                return _HerHis;
            }
        }

        public string SheHe
        {
            set
            {
                if (_SheHe == value)
                    return;
                else
                    _SheHe = value;
            }
            get
            {
                return _SheHe;
            }
        }

        public string herhis
        {
            set
            {
                if (_herhis == value)
                    return;
                else
                    _herhis = value;
            }
            get
            {
                return _herhis;
            }
        }

        public string shehe
        {
            set
            {
                if (_shehe == value)
                    return;
                else
                    _shehe = value;
            }
            get
            {
                return _shehe;
            }
        }

        /// <summary>
        /// himher has no capitalised counterpart among these properties, unlike the other four
        /// forms.
        /// </summary>
        public string himher
        {
            set
            {
                if (_himher == value)
                    return;
                else
                    _himher = value;
            }
            get
            {
                return _himher;
            }
        }

        /// <summary>
        /// currentDate returns whatever the caller stored, and reading it does not consult the
        /// system clock. A holder reused later still returns the earlier value.
        /// </summary>
        public string currentDate
        {
            set
            {
                if (_currentDate == value)
                    return;
                else
                    _currentDate = value;
            }
            get
            {
                return _currentDate;
            }
        }

        /// <summary>
        /// currentTime is likewise a stored string rather than a clock reading.
        /// </summary>
        public string currentTime
        {
            set
            {
                if (_currentTime == value)
                    return;
                else
                    _currentTime = value;
            }
            get
            {
                return _currentTime;
            }
        }

        /// <summary>
        /// Because currentPage is a string, "10" and "9" are never compared as numbers, and nothing
        /// advances the value from page to page.
        /// </summary>
        public string currentPage
        {
            set
            {
                if (_currentPage == value)
                    return;
                else
                    _currentPage = value;
            }
            get
            {
                return _currentPage;
            }
        }

        /// <summary>
        /// pageNofN is not assembled from currentPage and totalNumberOfPages. With currentPage "2"
        /// and totalNumberOfPages "5", it still reads back only the text last assigned here, or
        /// null.
        /// </summary>
        public string pageNofN
        {
            set
            {
                if (_pageNofN == value)
                    return;
                else
                    _pageNofN = value;
            }
            get
            {
                return _pageNofN;
            }
        }

        public string totalNumberOfPages
        {
            set
            {
                if (_totalNumberOfPages == value)
                    return;
                else
                    _totalNumberOfPages = value;
            }
            get
            {
                return _totalNumberOfPages;
            }
        }

        public string currentDate_Day_Month_Year
        {
            set
            {
                if (_currentDate_Day_Month_Year == value)
                    return;
                else
                    _currentDate_Day_Month_Year = value;
            }
            get
            {
                return _currentDate_Day_Month_Year;
            }
        }

        public string currentDate_Month_Day_Year
        {
            set
            {
                if (_currentDate_Month_Day_Year == value)
                    return;
                else
                    _currentDate_Month_Day_Year = value;
            }
            get
            {
                return _currentDate_Month_Day_Year;
            }
        }

        //Dentist
        public string dentistFirstName
        {
            // None of the combined address fields are built from the dentist name parts, so
            // fullDentistAddress must be assigned on its own.
            set
            {
                if (_dentistFirstName == value)
                    return;
                else
                    _dentistFirstName = value;
            }
            get
            {
                return _dentistFirstName;
            }
        }

        public string dentistMiddleName
        {
            set
            {
                if (_dentistMiddleName == value)
                    return;
                else
                    _dentistMiddleName = value;
            }
            get
            {
                return _dentistMiddleName;
            }
        }

        public string dentistLastName
        {
            set
            {
                if (_dentistLastName == value)
                    return;
                else
                    _dentistLastName = value;
            }
            get
            {
                return _dentistLastName;
            }
        }

        /// <summary>
        /// dentistDegree is separate from dentistTitle, and nothing places either one before or
        /// after the name.
        /// </summary>
        public string dentistDegree
        {
            set
            {
                if (_dentistDegree == value)
                    return;
                else
                    _dentistDegree = value;
            }
            get
            {
                return _dentistDegree;
            }
        }

        public string dentistPhone
        {
            set
            {
                if (_dentistPhone == value)
                    return;
                else
                    _dentistPhone = value;
            }
            get
            {
                return _dentistPhone;
            }
        }

        public string dentistExtension
        {
            set
            {
                if (_dentistExtension == value)
                    return;
                else
                    _dentistExtension = value;
            }
            get
            {
                return _dentistExtension;
            }
        }

        public string clinicName
        {
            set
            {
                if (_clinicName == value)
                    return;
                else
                    _clinicName = value;
            }
            get
            {
                return _clinicName;
            }
        }

        public string clinicAddressLine1
        {
            set
            {
                if (_clinicAddressLine1 == value)
                    return;
                else
                    _clinicAddressLine1 = value;
            }
            get
            {
                return _clinicAddressLine1;
            }
        }

        public string clinicAddressLine2
        {
            set
            {
                if (_clinicAddressLine2 == value)
                    return;
                else
                    _clinicAddressLine2 = value;
            }
            get
            {
                return _clinicAddressLine2;
            }
        }

        public string clinicCity
        {
            set
            {
                if (_clinicCity == value)
                    return;
                else
                    _clinicCity = value;
            }
            get
            {
                return _clinicCity;
            }
        }

        public string clinicState
        {
            set
            {
                if (_clinicState == value)
                    return;
                else
                    _clinicState = value;
            }
            get
            {
                return _clinicState;
            }
        }

        public string clinicZip
        {
            set
            {
                if (_clinicZip == value)
                    return;
                else
                    _clinicZip = value;
            }
            get
            {
                return _clinicZip;
            }
        }

        public string dentistTitle
        {
            set
            {
                if (_dentistTitle == value)
                    return;
                else
                    _dentistTitle = value;
            }
            get
            {
                return _dentistTitle;
            }
        }

        public string fullPatientAddress
        {
            set
            {
                if (_fullPatientAddress == value)
                    return;
                else
                    _fullPatientAddress = value;
            }
            get
            {
                return _fullPatientAddress;
            }
        }

        public string fullBillingPartyAddress
        {
            set
            {
                if (_fullBillingPartyAddress == value)
                    return;
                else
                    _fullBillingPartyAddress = value;
            }
            get
            {
                return _fullBillingPartyAddress;
            }
        }

        public string fullOfficeAddress
        {
            set
            {
                if (_fullOfficeAddress == value)
                    return;
                else
                    _fullOfficeAddress = value;
            }
            get
            {
                return _fullOfficeAddress;
            }
        }

        /// <summary>
        /// fullOfficeAddressWithPhoneNumber and fullOfficeAddress are two separate strings, and
        /// updating one does not update the other. When the office address changes, both must be
        /// set.
        /// </summary>
        public string fullOfficeAddressWithPhoneNumber
        {
            set
            {
                if (_fullOfficeAddressWithPhoneNumber == value)
                    return;
                else
                    _fullOfficeAddressWithPhoneNumber = value;
            }
            get
            {
                return _fullOfficeAddressWithPhoneNumber;
            }
        }

        /// <summary>
        /// This property and fullDentistAddress follow the same pairing as the office forms. They
        /// are stored apart, and the caller must keep them in step.
        /// </summary>
        public string fullDentistAddressWithPhoneNumber
        {
            set
            {
                if (_fullDentistAddressWithPhoneNumber == value)
                    return;
                else
                    _fullDentistAddressWithPhoneNumber = value;
            }
            get
            {
                return _fullDentistAddressWithPhoneNumber;
            }
        }

        public string fullDentistAddress
        {
            set
            {
                if (_fullDentistAddress == value)
                    return;
                else
                    _fullDentistAddress = value;
            }
            get
            {
                return _fullDentistAddress;
            }
        }

        //Insurance Carrier
        public string insuranceCarrierName
        {
            // The primary carrier properties have no link to the Secondary carrier properties, and
            // each reads only its own field. A secondary value therefore never stands in for a
            // missing primary one.
            set
            {
                if (_insuranceCarrierName == value)
                    return;
                else
                    _insuranceCarrierName = value;
            }
            get
            {
                return _insuranceCarrierName;
            }
        }

        public string insuranceCarrierAddressLine1
        {
            set
            {
                if (_insuranceCarrierAddressLine1 == value)
                    return;
                else
                    _insuranceCarrierAddressLine1 = value;
            }
            get
            {
                return _insuranceCarrierAddressLine1;
            }
        }

        public string insuranceCarrierAddressLine2
        {
            set
            {
                if (_insuranceCarrierAddressLine2 == value)
                    return;
                else
                    _insuranceCarrierAddressLine2 = value;
            }
            get
            {
                return _insuranceCarrierAddressLine2;
            }
        }

        public string insuranceCarrierCity
        {
            set
            {
                if (_insuranceCarrierCity == value)
                    return;
                else
                    _insuranceCarrierCity = value;
            }
            get
            {
                return _insuranceCarrierCity;
            }
        }

        public string insuranceCarrierState
        {
            set
            {
                if (_insuranceCarrierState == value)
                    return;
                else
                    _insuranceCarrierState = value;
            }
            get
            {
                return _insuranceCarrierState;
            }
        }

        public string insuranceCarrierZip
        {
            set
            {
                if (_insuranceCarrierZip == value)
                    return;
                else
                    _insuranceCarrierZip = value;
            }
            get
            {
                return _insuranceCarrierZip;
            }
        }

        public string insuranceCarrierPhone
        {
            set
            {
                if (_insuranceCarrierPhone == value)
                    return;
                else
                    _insuranceCarrierPhone = value;
            }
            get
            {
                return _insuranceCarrierPhone;
            }
        }

        public string insuranceCarrierExtension
        {
            set
            {
                if (_insuranceCarrierExtension == value)
                    return;
                else
                    _insuranceCarrierExtension = value;
            }
            get
            {
                return _insuranceCarrierExtension;
            }
        }

        //Employee subscriber
        public string employeeSubscriberFirstName
        {
            // The subscriber name is independent of the patient name. Whatever
            // employeeSubscriberRelationshipToPatient holds, nothing copies patient values into
            // these subscriber fields.
            set
            {
                if (_employeeSubscriberFirstName == value)
                    return;
                else
                    _employeeSubscriberFirstName = value;
            }
            get
            {
                return _employeeSubscriberFirstName;
            }
        }

        public string employeeSubscriberMiddleInitial
        {
            set
            {
                if (_employeeSubscriberMiddleInitial == value)
                    return;
                else
                    _employeeSubscriberMiddleInitial = value;
            }
            get
            {
                return _employeeSubscriberMiddleInitial;
            }
        }

        public string employeeSubscriberLastName
        {
            set
            {
                if (_employeeSubscriberLastName == value)
                    return;
                else
                    _employeeSubscriberLastName = value;
            }
            get
            {
                return _employeeSubscriberLastName;
            }
        }

        public string employeeSubscriberAddressLine1
        {
            set
            {
                if (_employeeSubscriberAddressLine1 == value)
                    return;
                else
                    _employeeSubscriberAddressLine1 = value;
            }
            get
            {
                return _employeeSubscriberAddressLine1;
            }
        }

        public string employeeSubscriberAddressLine2
        {
            set
            {
                if (_employeeSubscriberAddressLine2 == value)
                    return;
                else
                    _employeeSubscriberAddressLine2 = value;
            }
            get
            {
                return _employeeSubscriberAddressLine2;
            }
        }

        public string employeeSubscriberCity
        {
            set
            {
                if (_employeeSubscriberCity == value)
                    return;
                else
                    _employeeSubscriberCity = value;
            }
            get
            {
                return _employeeSubscriberCity;
            }
        }

        public string employeeSubscriberState
        {
            set
            {
                if (_employeeSubscriberState == value)
                    return;
                else
                    _employeeSubscriberState = value;
            }
            get
            {
                return _employeeSubscriberState;
            }
        }

        public string employeeSubscriberZip
        {
            set
            {
                if (_employeeSubscriberZip == value)
                    return;
                else
                    _employeeSubscriberZip = value;
            }
            get
            {
                return _employeeSubscriberZip;
            }
        }

        public string employeeSubscriberPhone
        {
            set
            {
                if (_employeeSubscriberPhone == value)
                    return;
                else
                    _employeeSubscriberPhone = value;
            }
            get
            {
                return _employeeSubscriberPhone;
            }
        }

        public string employeeSubscriberExtension
        {
            set
            {
                if (_employeeSubscriberExtension == value)
                    return;
                else
                    _employeeSubscriberExtension = value;
            }
            get
            {
                return _employeeSubscriberExtension;
            }
        }

        /// <summary>
        /// The ID is stored as text, so an identifier with letters or leading zeros keeps its exact
        /// form.
        /// </summary>
        public string employeeSubscriberID
        {
            set
            {
                if (_employeeSubscriberID == value)
                    return;
                else
                    _employeeSubscriberID = value;
            }
            get
            {
                return _employeeSubscriberID;
            }
        }

        public string employeeSubscriberRelationshipToPatient
        {
            set
            {
                if (_employeeSubscriberRelationshipToPatient == value)
                    return;
                else
                    _employeeSubscriberRelationshipToPatient = value;
            }
            get
            {
                return _employeeSubscriberRelationshipToPatient;
            }
        }

        /// <summary>
        /// The employer fields are separate from the subscriber fields above, and the subscriber's
        /// address is never linked to the employer's address.
        /// </summary>
        public string employerName
        {
            set
            {
                if (_employerName == value)
                    return;
                else
                    _employerName = value;
            }
            get
            {
                return _employerName;
            }
        }

        public string employerAddressLine1
        {
            set
            {
                if (_employerAddressLine1 == value)
                    return;
                else
                    _employerAddressLine1 = value;
            }
            get
            {
                return _employerAddressLine1;
            }
        }

        public string employerAddressLine2
        {
            set
            {
                if (_employerAddressLine2 == value)
                    return;
                else
                    _employerAddressLine2 = value;
            }
            get
            {
                return _employerAddressLine2;
            }
        }

        public string employerCity
        {
            set
            {
                if (_employerCity == value)
                    return;
                else
                    _employerCity = value;
            }
            get
            {
                return _employerCity;
            }
        }

        public string employerState
        {
            set
            {
                if (_employerState == value)
                    return;
                else
                    _employerState = value;
            }
            get
            {
                return _employerState;
            }
        }

        public string employerZip
        {
            set
            {
                if (_employerZip == value)
                    return;
                else
                    _employerZip = value;
            }
            get
            {
                return _employerZip;
            }
        }

        public string employerPhone
        {
            set
            {
                if (_employerPhone == value)
                    return;
                else
                    _employerPhone = value;
            }
            get
            {
                return _employerPhone;
            }
        }

        public string employerExtension
        {
            set
            {
                if (_employerExtension == value)
                    return;
                else
                    _employerExtension = value;
            }
            get
            {
                return _employerExtension;
            }
        }

        public string groupName
        {
            set
            {
                if (_groupName == value)
                    return;
                else
                    _groupName = value;
            }
            get
            {
                return _groupName;
            }
        }

        /// <summary>
        /// groupNumber is text, so a value containing letters or dashes is stored unchanged and
        /// compared character by character in the setter.
        /// </summary>
        public string groupNumber
        {
            set
            {
                if (_groupNumber == value)
                    return;
                else
                    _groupNumber = value;
            }
            get
            {
                return _groupNumber;
            }
        }

        /// <summary>
        /// location is a single string in the primary group, with no separate address parts.
        /// </summary>
        public string location
        {
            set
            {
                if (_location == value)
                    return;
                else
                    _location = value;
            }
            get
            {
                return _location;
            }
        }

        /// <summary>
        /// This count is held as a string and nothing decrements it. A value such as "3" stays "3"
        /// until it is assigned again.
        /// </summary>
        public string continuationFormsRemaining
        {
            set
            {
                if (_continuationFormsRemaining == value)
                    return;
                else
                    _continuationFormsRemaining = value;
            }
            get
            {
                return _continuationFormsRemaining;
            }
        }

        public string billingMonthlyQuarterly
        {
            set
            {
                if (_billingMonthlyQuarterly == value)
                    return;
                else
                    _billingMonthlyQuarterly = value;
            }
            get
            {
                return _billingMonthlyQuarterly;
            }
        }

        /// <summary>
        /// The percentage is held as text and never parsed. Both "80" and "80%" are accepted and
        /// read back unchanged.
        /// </summary>
        public string EOBPercentage
        {
            set
            {
                if (_EOBPercentage == value)
                    return;
                else
                    _EOBPercentage = value;
            }
            get
            {
                return _EOBPercentage;
            }
        }

        /// <summary>
        /// Code that refers to this property by name must use exactly this spelling, and its
        /// secondary counterpart is SecondaryEOBMaxium.
        /// </summary>
        public string EOBMaxium
        {
            set
            {
                if (_EOBMaxium == value)
                    return;
                else
                    _EOBMaxium = value;
            }
            get
            {
                return _EOBMaxium;
            }
        }

        public string acceptAssignment
        {
            set
            {
                if (_acceptAssignment == value)
                    return;
                else
                    _acceptAssignment = value;
            }
            get
            {
                return _acceptAssignment;
            }
        }

        /// <summary>
        /// This yes-or-no value is held as a string rather than a bool, so any text is stored.
        /// Nothing ties it to initialClaimFileDate.
        /// </summary>
        public string initialClaimFileYesOrNo
        {
            set
            {
                if (_initialClaimFileYesOrNo == value)
                    return;
                else
                    _initialClaimFileYesOrNo = value;
            }
            get
            {
                return _initialClaimFileYesOrNo;
            }
        }

        public string initialClaimFileDate
        {
            set
            {
                if (_initialClaimFileDate == value)
                    return;
                else
                    _initialClaimFileDate = value;
            }
            get
            {
                return _initialClaimFileDate;
            }
        }

        /// <summary>
        /// EOBReceived is held as a string rather than a flag or a date, and the class gives no
        /// meaning to its content.
        /// </summary>
        public string EOBReceived
        {
            set
            {
                if (_EOBReceived == value)
                    return;
                else
                    _EOBReceived = value;
            }
            get
            {
                return _EOBReceived;
            }
        }

        public string ADAFilingCode
        {
            set
            {
                if (_ADAFilingCode == value)
                    return;
                else
                    _ADAFilingCode = value;
            }
            get
            {
                return _ADAFilingCode;
            }
        }

        // Secondary Insurance Carrier
        public string SecondaryInsuranceCarrierName
        {
            // The secondary property names start with an upper-case letter, while their primary
            // counterparts start lower-case, as in insuranceCarrierName against
            // SecondaryInsuranceCarrierName. Their backing fields all start lower-case after the
            // underscore.
            set
            {
                if (_secondaryInsuranceCarrierName == value)
                    return;
                else
                    _secondaryInsuranceCarrierName = value;
            }
            get
            {
                return _secondaryInsuranceCarrierName;
            }
        }

        public string SecondaryInsuranceCarrierAddressLine1
        {
            set
            {
                if (_secondaryInsuranceCarrierAddressLine1 == value)
                    return;
                else
                    _secondaryInsuranceCarrierAddressLine1 = value;
            }
            get
            {
                return _secondaryInsuranceCarrierAddressLine1;
            }
        }

        public string SecondaryInsuranceCarrierAddressLine2
        {
            set
            {
                if (_secondaryInsuranceCarrierAddressLine2 == value)
                    return;
                else
                    _secondaryInsuranceCarrierAddressLine2 = value;
            }
            get
            {
                return _secondaryInsuranceCarrierAddressLine2;
            }
        }

        public string SecondaryInsuranceCarrierCity
        {
            set
            {
                if (_secondaryInsuranceCarrierCity == value)
                    return;
                else
                    _secondaryInsuranceCarrierCity = value;
            }
            get
            {
                return _secondaryInsuranceCarrierCity;
            }
        }

        public string SecondaryInsuranceCarrierState
        {
            set
            {
                if (_secondaryInsuranceCarrierState == value)
                    return;
                else
                    _secondaryInsuranceCarrierState = value;
            }
            get
            {
                return _secondaryInsuranceCarrierState;
            }
        }

        public string SecondaryInsuranceCarrierZip
        {
            set
            {
                if (_secondaryInsuranceCarrierZip == value)
                    return;
                else
                    _secondaryInsuranceCarrierZip = value;
            }
            get
            {
                return _secondaryInsuranceCarrierZip;
            }
        }

        public string SecondaryInsuranceCarrierPhone
        {
            set
            {
                if (_secondaryInsuranceCarrierPhone == value)
                    return;
                else
                    _secondaryInsuranceCarrierPhone = value;
            }
            get
            {
                return _secondaryInsuranceCarrierPhone;
            }
        }

        public string SecondaryInsuranceCarrierExtension
        {
            set
            {
                if (_secondaryInsuranceCarrierExtension == value)
                    return;
                else
                    _secondaryInsuranceCarrierExtension = value;
            }
            get
            {
                return _secondaryInsuranceCarrierExtension;
            }
        }

        //Employee subscriber
        public string SecondaryEmployeeSubscriberFirstName
        {
            // This property sits under the same heading as the primary subscriber group. It and
            // the properties after it, through SecondaryEmployeeSubscriberRelationshipToPatient,
            // write the secondary subscriber fields.
            set
            {
                if (_secondaryEmployeeSubscriberFirstName == value)
                    return;
                else
                    _secondaryEmployeeSubscriberFirstName = value;
            }
            get
            {
                return _secondaryEmployeeSubscriberFirstName;
            }
        }

        public string SecondaryEmployeeSubscriberMiddleInitial
        {
            set
            {
                if (_secondaryEmployeeSubscriberMiddleInitial == value)
                    return;
                else
                    _secondaryEmployeeSubscriberMiddleInitial = value;
            }
            get
            {
                return _secondaryEmployeeSubscriberMiddleInitial;
            }
        }

        public string SecondaryEmployeeSubscriberLastName
        {
            set
            {
                if (_secondaryEmployeeSubscriberLastName == value)
                    return;
                else
                    _secondaryEmployeeSubscriberLastName = value;
            }
            get
            {
                return _secondaryEmployeeSubscriberLastName;
            }
        }

        public string SecondaryEmployeeSubscriberAddressLine1
        {
            set
            {
                if (_secondaryEmployeeSubscriberAddressLine1 == value)
                    return;
                else
                    _secondaryEmployeeSubscriberAddressLine1 = value;
            }
            get
            {
                return _secondaryEmployeeSubscriberAddressLine1;
            }
        }

        public string SecondaryEmployeeSubscriberAddressLine2
        {
            set
            {
                if (_secondaryEmployeeSubscriberAddressLine2 == value)
                    return;
                else
                    _secondaryEmployeeSubscriberAddressLine2 = value;
            }
            get
            {
                return _secondaryEmployeeSubscriberAddressLine2;
            }
        }

        public string SecondaryEmployeeSubscriberCity
        {
            set
            {
                if (_secondaryEmployeeSubscriberCity == value)
                    return;
                else
                    _secondaryEmployeeSubscriberCity = value;
            }
            get
            {
                return _secondaryEmployeeSubscriberCity;
            }
        }

        public string SecondaryEmployeeSubscriberState
        {
            set
            {
                if (_secondaryEmployeeSubscriberState == value)
                    return;
                else
                    _secondaryEmployeeSubscriberState = value;
            }
            get
            {
                return _secondaryEmployeeSubscriberState;
            }
        }

        public string SecondaryEmployeeSubscriberZip
        {
            set
            {
                if (_secondaryEmployeeSubscriberZip == value)
                    return;
                else
                    _secondaryEmployeeSubscriberZip = value;
            }
            get
            {
                return _secondaryEmployeeSubscriberZip;
            }
        }

        public string SecondaryEmployeeSubscriberPhone
        {
            set
            {
                if (_secondaryEmployeeSubscriberPhone == value)
                    return;
                else
                    _secondaryEmployeeSubscriberPhone = value;
            }
            get
            {
                return _secondaryEmployeeSubscriberPhone;
            }
        }

        public string SecondaryEmployeeSubscriberExtension
        {
            set
            {
                if (_secondaryEmployeeSubscriberExtension == value)
                    return;
                else
                    _secondaryEmployeeSubscriberExtension = value;
            }
            get
            {
                return _secondaryEmployeeSubscriberExtension;
            }
        }

        public string SecondaryEmployeeSubscriberID
        {
            set
            {
                if (_secondaryEmployeeSubscriberID == value)
                    return;
                else
                    _secondaryEmployeeSubscriberID = value;
            }
            get
            {
                return _secondaryEmployeeSubscriberID;
            }
        }

        public string SecondaryEmployeeSubscriberRelationshipToPatient
        {
            set
            {
                if (_secondaryEmployeeSubscriberRelationshipToPatient == value)
                    return;
                else
                    _secondaryEmployeeSubscriberRelationshipToPatient = value;
            }
            get
            {
                return _secondaryEmployeeSubscriberRelationshipToPatient;
            }
        }

        /// <summary>
        /// The secondary employer fields are independent of both the primary employer fields and
        /// the secondary subscriber fields.
        /// </summary>
        public string SecondaryEmployerName
        {
            set
            {
                if (_secondaryEmployerName == value)
                    return;
                else
                    _secondaryEmployerName = value;
            }
            get
            {
                return _secondaryEmployerName;
            }
        }

        public string SecondaryEmployerAddressLine1
        {
            set
            {
                if (_secondaryEmployerAddressLine1 == value)
                    return;
                else
                    _secondaryEmployerAddressLine1 = value;
            }
            get
            {
                return _secondaryEmployerAddressLine1;
            }
        }

        public string SecondaryEmployerAddressLine2
        {
            set
            {
                if (_secondaryEmployerAddressLine2 == value)
                    return;
                else
                    _secondaryEmployerAddressLine2 = value;
            }
            get
            {
                return _secondaryEmployerAddressLine2;
            }
        }

        public string SecondaryEmployerCity
        {
            set
            {
                if (_secondaryEmployerCity == value)
                    return;
                else
                    _secondaryEmployerCity = value;
            }
            get
            {
                return _secondaryEmployerCity;
            }
        }

        public string SecondaryEmployerState
        {
            set
            {
                if (_secondaryEmployerState == value)
                    return;
                else
                    _secondaryEmployerState = value;
            }
            get
            {
                return _secondaryEmployerState;
            }
        }

        public string SecondaryEmployerZip
        {
            set
            {
                if (_secondaryEmployerZip == value)
                    return;
                else
                    _secondaryEmployerZip = value;
            }
            get
            {
                return _secondaryEmployerZip;
            }
        }

        public string SecondaryEmployerPhone
        {
            set
            {
                if (_secondaryEmployerPhone == value)
                    return;
                else
                    _secondaryEmployerPhone = value;
            }
            get
            {
                return _secondaryEmployerPhone;
            }
        }

        public string SecondaryEmployerExtension
        {
            set
            {
                if (_secondaryEmployerExtension == value)
                    return;
                else
                    _secondaryEmployerExtension = value;
            }
            get
            {
                return _secondaryEmployerExtension;
            }
        }

        /// <summary>
        /// The secondary group values are never defaulted from the primary group. Unless
        /// SecondaryGroupNumber was assigned, it reads null even when groupNumber is set.
        /// </summary>
        public string SecondaryGroupName
        {
            set
            {
                if (_secondaryGroupName == value)
                    return;
                else
                    _secondaryGroupName = value;
            }
            get
            {
                return _secondaryGroupName;
            }
        }

        public string SecondaryGroupNumber
        {
            set
            {
                if (_secondaryGroupNumber == value)
                    return;
                else
                    _secondaryGroupNumber = value;
            }
            get
            {
                return _secondaryGroupNumber;
            }
        }

        /// <summary>
        /// SecondaryLocation corresponds to location in the primary group, but the two share no
        /// field.
        /// </summary>
        public string SecondaryLocation
        {
            set
            {
                if (_secondaryLocation == value)
                    return;
                else
                    _secondaryLocation = value;
            }
            get
            {
                return _secondaryLocation;
            }
        }

        public string SecondaryContinuationFormsRemaining
        {
            set
            {
                if (_secondaryContinuationFormsRemaining == value)
                    return;
                else
                    _secondaryContinuationFormsRemaining = value;
            }
            get
            {
                return _secondaryContinuationFormsRemaining;
            }
        }

        public string SecondaryBillingMonthlyQuarterly
        {
            set
            {
                if (_secondaryBillingMonthlyQuarterly == value)
                    return;
                else
                    _secondaryBillingMonthlyQuarterly = value;
            }
            get
            {
                return _secondaryBillingMonthlyQuarterly;
            }
        }

        public string SecondaryEOBPercentage
        {
            set
            {
                if (_secondaryEOBPercentage == value)
                    return;
                else
                    _secondaryEOBPercentage = value;
            }
            get
            {
                return _secondaryEOBPercentage;
            }
        }

        public string SecondaryEOBMaxium
        {
            set
            {
                if (_secondaryEOBMaxium == value)
                    return;
                else
                    _secondaryEOBMaxium = value;
            }
            get
            {
                return _secondaryEOBMaxium;
            }
        }

        public string SecondaryAcceptAssignment
        {
            set
            {
                if (_secondaryAcceptAssignment == value)
                    return;
                else
                    _secondaryAcceptAssignment = value;
            }
            get
            {
                return _secondaryAcceptAssignment;
            }
        }

        public string SecondaryInitialClaimFileYesOrNo
        {
            set
            {
                if (_secondaryInitialClaimFileYesOrNo == value)
                    return;
                else
                    _secondaryInitialClaimFileYesOrNo = value;
            }
            get
            {
                return _secondaryInitialClaimFileYesOrNo;
            }
        }

        public string SecondaryInitialClaimFileDate
        {
            set
            {
                if (_secondaryInitialClaimFileDate == value)
                    return;
                else
                    _secondaryInitialClaimFileDate = value;
            }
            get
            {
                return _secondaryInitialClaimFileDate;
            }
        }

        public string SecondaryEOBReceived
        {
            set
            {
                if (_secondaryEOBReceived == value)
                    return;
                else
                    _secondaryEOBReceived = value;
            }
            get
            {
                return _secondaryEOBReceived;
            }
        }

        public string SecondaryADAFilingCode
        {
            set
            {
                if (_secondaryADAFilingCode == value)
                    return;
                else
                    _secondaryADAFilingCode = value;
            }
            get
            {
                return _secondaryADAFilingCode;
            }
        }

        //Office
        public string officeName
        {
            set
            {
                if (_officeName == value)
                    return;
                else
                    _officeName = value;
            }
            get
            {
                return _officeName;
            }
        }

        public string officeAddressLine1
        {
            set
            {
                if (_officeAddressLine1 == value)
                    return;
                else
                    _officeAddressLine1 = value;
            }
            get
            {
                return _officeAddressLine1;
            }
        }

        public string officeAddressLine2
        {
            set
            {
                if (_officeAddressLine2 == value)
                    return;
                else
                    _officeAddressLine2 = value;
            }
            get
            {
                return _officeAddressLine2;
            }
        }

        public string officeCity
        {
            set
            {
                if (_officeCity == value)
                    return;
                else
                    _officeCity = value;
            }
            get
            {
                return _officeCity;
            }
        }

        public string officeState
        {
            set
            {
                if (_officeState == value)
                    return;
                else
                    _officeState = value;
            }
            get
            {
                return _officeState;
            }
        }

        public string officeZip
        {
            set
            {
                if (_officeZip == value)
                    return;
                else
                    _officeZip = value;
            }
            get
            {
                return _officeZip;
            }
        }

        /// <summary>
        /// Unlike dentistPhone, referringDoctorPhone and the carrier phones, officePhoneNumber has
        /// no matching extension property.
        /// </summary>
        public string officePhoneNumber
        {
            set
            {
                if (_officePhoneNumber == value)
                    return;
                else
                    _officePhoneNumber = value;
            }
            get
            {
                return _officePhoneNumber;
            }
        }

        public string nextAppointmentDate
        {
            set
            {
                if (_nextAppointmentDate == value)
                    return;
                else
                    _nextAppointmentDate = value;
            }
            get
            {
                return _nextAppointmentDate;
            }
        }

        /// <summary>
        /// Money values such as retainerCharges, monthlyPayment and otherCharges are never parsed.
        /// The currency symbol, decimal separator and sign appear exactly as assigned.
        /// </summary>
        public string retainerCharges
        {
            set
            {
                if (_retainerCharges == value)
                    return;
                else
                    _retainerCharges = value;
            }
            get
            {
                return _retainerCharges;
            }
        }

        public string monthlyPayment
        {
            set
            {
                if (_monthlyPayment == value)
                    return;
                else
                    _monthlyPayment = value;
            }
            get
            {
                return _monthlyPayment;
            }
        }

        public string otherCharges
        {
            set
            {
                if (_otherCharges == value)
                    return;
                else
                    _otherCharges = value;
            }
            get
            {
                return _otherCharges;
            }
        }

        /// <summary>
        /// The completion date is not compared with nextAppointmentDate or with any other date, so
        /// a completion date earlier than the next appointment is stored as given.
        /// </summary>
        public string estimatedCompletionDate
        {
            set
            {
                if (_estimatedCompletionDate == value)
                    return;
                else
                    _estimatedCompletionDate = value;
            }
            get
            {
                return _estimatedCompletionDate;
            }
        }

        /// <summary>
        /// With paidToDate "100" and insurancePaid "40", nothing here produces a total of "140" or
        /// a remaining amount. The caller must compute and assign the balance fields.
        /// </summary>
        public string paidToDate
        {
            set
            {
                if (_paidToDate == value)
                    return;
                else
                    _paidToDate = value;
            }
            get
            {
                return _paidToDate;
            }
        }

        public string insurancePaid
        {
            set
            {
                if (_insurancePaid == value)
                    return;
                else
                    _insurancePaid = value;
            }
            get
            {
                return _insurancePaid;
            }
        }

        /// <summary>
        /// status is a different field from patientStatus, and each property reads only its own
        /// value.
        /// </summary>
        public string status
        {
            set
            {
                if (_status == value)
                    return;
                else
                    _status = value;
            }
            get
            {
                return _status;
            }
        }

        public string balanceDueNow
        {
            set
            {
                if (_balanceDueNow == value)
                    return;
                else
                    _balanceDueNow = value;
            }
            get
            {
                return _balanceDueNow;
            }
        }

        public string balanceCurrent
        {
            set
            {
                if (_balanceCurrent == value)
                    return;
                else
                    _balanceCurrent = value;
            }
            get
            {
                return _balanceCurrent;
            }
        }

        /// <summary>
        /// If dayBalance00 is "10", dayBalance30 is "5" and balanceCurrent is "20", all three are
        /// kept exactly as given and no sum is formed.
        /// </summary>
        public string dayBalance00
        {
            set
            {
                if (_dayBalance00 == value)
                    return;
                else
                    _dayBalance00 = value;
            }
            get
            {
                return _dayBalance00;
            }
        }

        public string dayBalance30
        {
            set
            {
                if (_dayBalance30 == value)
                    return;
                else
                    _dayBalance30 = value;
            }
            get
            {
                return _dayBalance30;
            }
        }

        public string dayBalance60
        {
            set
            {
                if (_dayBalance60 == value)
                    return;
                else
                    _dayBalance60 = value;
            }
            get
            {
                return _dayBalance60;
            }
        }

        public string dayBalance90
        {
            set
            {
                if (_dayBalance90 == value)
                    return;
                else
                    _dayBalance90 = value;
            }
            get
            {
                return _dayBalance90;
            }
        }

        public string dayBalance120
        {
            set
            {
                if (_dayBalance120 == value)
                    return;
                else
                    _dayBalance120 = value;
            }
            get
            {
                return _dayBalance120;
            }
        }

        /// <summary>
        /// The Family values are a parallel set of seven properties. Each pairs by name with the
        /// patient-level property of the same stem but is stored apart from it.
        /// </summary>
        public string balanceDueNowFamily
        {
            set
            {
                if (_balanceDueNowFamily == value)
                    return;
                else
                    _balanceDueNowFamily = value;
            }
            get
            {
                return _balanceDueNowFamily;
            }
        }

        public string balanceCurrentFamily
        {
            set
            {
                if (_balanceCurrentFamily == value)
                    return;
                else
                    _balanceCurrentFamily = value;
            }
            get
            {
                return _balanceCurrentFamily;
            }
        }

        public string dayBalance00Family
        {
            set
            {
                if (_dayBalance00Family == value)
                    return;
                else
                    _dayBalance00Family = value;
            }
            get
            {
                return _dayBalance00Family;
            }
        }

        public string dayBalance30Family
        {
            set
            {
                if (_dayBalance30Family == value)
                    return;
                else
                    _dayBalance30Family = value;
            }
            get
            {
                return _dayBalance30Family;
            }
        }

        public string dayBalance60Family
        {
            set
            {
                if (_dayBalance60Family == value)
                    return;
                else
                    _dayBalance60Family = value;
            }
            get
            {
                return _dayBalance60Family;
            }
        }

        public string dayBalance90Family
        {
            set
            {
                if (_dayBalance90Family == value)
                    return;
                else
                    _dayBalance90Family = value;
            }
            get
            {
                return _dayBalance90Family;
            }
        }

        public string dayBalance120Family
        {
            set
            {
                if (_dayBalance120Family == value)
                    return;
                else
                    _dayBalance120Family = value;
            }
            get
            {
                return _dayBalance120Family;
            }
        }

        /// <summary>
        /// Because they are held as text, dateOfFirstKept and dateOfLastKept are not ordered or
        /// compared. The setter guard compares each only with its own previous string.
        /// </summary>
        public string dateOfFirstKept
        {
            set
            {
                if (_dateOfFirstKept == value)
                    return;
                else
                    _dateOfFirstKept = value;
            }
            get
            {
                return _dateOfFirstKept;
            }
        }

        public string dateOfLastKept
        {
            set
            {
                if (_dateOfLastKept == value)
                    return;
                else
                    _dateOfLastKept = value;
            }
            get
            {
                return _dateOfLastKept;
            }
        }

        /// <summary>
        /// lastPaymentDate and lastPaymentAmount are independent, so setting a new amount leaves
        /// the old date in place.
        /// </summary>
        public string lastPaymentDate
        {
            set
            {
                if (_lastPaymentDate == value)
                    return;
                else
                    _lastPaymentDate = value;
            }
            get
            {
                return _lastPaymentDate;
            }
        }

        public string lastPaymentAmount
        {
            set
            {
                if (_lastPaymentAmount == value)
                    return;
                else
                    _lastPaymentAmount = value;
            }
            get
            {
                return _lastPaymentAmount;
            }
        }

        public string nextAppointmentTime
        {
            set
            {
                if (_nextAppointmentTime == value)
                    return;
                else
                    _nextAppointmentTime = value;
            }
            get
            {
                return _nextAppointmentTime;
            }
        }

        public string nsfCheckNumber
        {
            set
            {
                if (_nsfCheckNumber == value)
                    return;
                else
                    _nsfCheckNumber = value;
            }
            get
            {
                return _nsfCheckNumber;
            }
        }

        public string nsfDate
        {
            set
            {
                if (_nsfDate == value)
                    return;
                else
                    _nsfDate = value;
            }
            get
            {
                return _nsfDate;
            }
        }

        public string nsfCheckDateOriginalPymt
        {
            set
            {
                if (_nsfCheckDateOriginalPymt == value)
                    return;
                else
                    _nsfCheckDateOriginalPymt = value;
            }
            get
            {
                return _nsfCheckDateOriginalPymt;
            }
        }

        public string nsfChargeAmount
        {
            set
            {
                if (_nsfChargeAmount == value)
                    return;
                else
                    _nsfChargeAmount = value;
            }
            get
            {
                return _nsfChargeAmount;
            }
        }

        /// <summary>
        /// If nsfCheckAmount is "50" and nsfChargeAmount is "25", they remain two separate strings
        /// and no total of "75" is produced here.
        /// </summary>
        public string nsfCheckAmount
        {
            set
            {
                if (_nsfCheckAmount == value)
                    return;
                else
                    _nsfCheckAmount = value;
            }
            get
            {
                return _nsfCheckAmount;
            }
        }

        /// <summary>
        /// recallReason corresponds to RecallDate by name only. Setting one neither fills nor
        /// clears the other.
        /// </summary>
        public string recallReason
        {
            set
            {
                if (_recallReason == value)
                    return;
                else
                    _recallReason = value;
            }
            get
            {
                return _recallReason;
            }
        }

        /// <summary>
        /// The property name is capitalised while its backing field is not. Both refer to the same
        /// value.
        /// </summary>
        public string RecallDate
        {
            set
            {
                if (recallDate == value)
                    return;
                else
                    recallDate = value;
            }
            get
            {
                return recallDate;
            }
        }

        public string needsAppointmentDate
        {
            set
            {
                if (_needsAppointmentDate == value)
                    return;
                else
                    _needsAppointmentDate = value;
            }
            get
            {
                return _needsAppointmentDate;
            }
        }

        /// <summary>
        /// This is free text and is not checked against needsAppointmentDate.
        /// </summary>
        public string whenToContactForNeedsAppt
        {
            set
            {
                if (_whenToContactForNeedsAppt == value)
                    return;
                else
                    _whenToContactForNeedsAppt = value;
            }
            get
            {
                return _whenToContactForNeedsAppt;
            }
        }

        public string needsApptReason
        {
            set
            {
                if (_needsApptReason == value)
                    return;
                else
                    _needsApptReason = value;
            }
            get
            {
                return _needsApptReason;
            }
        }

        public string needsApptDoctor
        {
            set
            {
                if (_needsApptDoctor == value)
                    return;
                else
                    _needsApptDoctor = value;
            }
            get
            {
                return _needsApptDoctor;
            }
        }

        public string needsAppointmentType
        {
            set
            {
                if (_needsAppointmentType == value)
                    return;
                else
                    _needsAppointmentType = value;
            }
            get
            {
                return _needsAppointmentType;
            }
        }

        /// <summary>
        /// Unlike the other setters, this one has no equality check. Assigning always overwrites,
        /// with the same visible result.
        /// </summary>
        public string Aux1
        {
            // Here the getter comes before the setter, the reverse of every other property. The
            // order of accessors in the source does not affect behaviour.
            get
            {
                return _Aux1;
            }
            set
            {
                _Aux1 = value;
            }
        }

        /// <summary>
        /// Aux2 follows the same unguarded pattern as Aux1 but has no relation to it, and each
        /// reads only its own field.
        /// </summary>
        public string Aux2
        {
            get
            {
                return _Aux2;
            }
            set
            {
                _Aux2 = value;
            }
        }


        /// <summary>
        /// Copies the patient's name and mailing address onto the billing party, overwriting
        /// whatever the billing party held. Only these seven values move. Title, phones, Social
        /// Security number, driver licence and e-mail are left untouched. Null patient values are
        /// copied as null, so this step can blank out existing billing data.
        /// fullBillingPartyAddress is not rebuilt here.
        /// </summary>
        public void SetBillPartyAddressEqualToPats()
        {
            // The fields are written directly. Nothing else runs as a side effect, and bypassing
            // the setters changes nothing because they only assign.
            _billingPartyAddressLine1 = _patientAddressLine1;
            // Each of the seven assignments reads a patient field and writes a billing field, and
            // no field is both read and written. Reordering these lines therefore gives the same
            // result.
            _billingPartyAddressLine2 = _patientAddressLine2;
            _billingPartyCity = _patientCity;
            _billingPartyState = _patientState;
            // After the copy, billingPartyZip refers to the same string as patientZip. A later
            // assignment to patientZip replaces only the patient field and leaves the copied
            // billing value as it was.
            _billingPartyZip = _patientZip;
            // The name is copied along with the address, so after this call the letter addresses
            // the patient by name as the billing party.
            _billingPartyLastName = _patientLastName;
            // patientMiddleName and patientNickname have no billing counterpart, so only the first
            // and last names move. Calling the method twice in a row leaves the same state as
            // calling it once.
            _billingPartyFirstName = _patientFirstName;
        }




    }
}
