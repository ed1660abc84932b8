/*
 * Flattens a treating doctor record into a serializable set of fields. Name, ID number, NPI,
 * license and specialty come from the record. Phone and address come from the current office
 * configuration, so every doctor in one office gets the same contact details, and
 * TreatingDoctorTreatingID is always empty.
 */
using System;
using DPMS.Business.Letters;
using DPMS.Business.Maint;

namespace DPMS.Business.Utilities
{
    [Serializable]
    public class TreatingDentist
    {
        public int? TreatingDoctorPrimaryNumber { get; set; }
        public string TreatingDoctorName { get; set; }
        public string TreatingDoctorFirstName { get; set; }
        public string TreatingDoctorLastName { get; set; }
        public string TreatingDoctorIDNumber { get; set; }
        public string TreatingDoctorNPI { get; set; }
        public string TreatingDoctorLicenseNumber { get; set; }
        public string TreatingDoctorSpecialty { get; set; }
        public string TreatingDoctorPhone { get; set; }
        public string TreatingDoctorTreatingID { get; set; }
        public string TreatingDoctorTreatingAddress1 { get; set; }
        public string TreatingDoctorTreatingAddress2 { get; set; }
        public string TreatingDoctorTreatingCity { get; set; }
        public string TreatingDoctorTreatingState { get; set; }
        public string TreatingDoctorTreatingZip { get; set; }
        public string TreatingDoctorSpecialtyCode { get; set; }

        /// <summary>
        /// A null record yields null rather than an exception, so callers must check the result.
        /// </summary>
        public static TreatingDentist GetTreatingDentist(TOCADoc treatingDentist)
        {
            if (treatingDentist != null)
            {
                // The phone is cut from the configured office number by position: "5551234567"
                // becomes "(555)123-4567". A configured value shorter than ten characters makes
                // Substring throw. TreatingDoctorIDNumber takes the record's OCADocsSSN.
                return new TreatingDentist
                {
                    TreatingDoctorPrimaryNumber = treatingDentist.OCADocPrimary,
                    TreatingDoctorName = treatingDentist.OCADocsName,
                    TreatingDoctorIDNumber = treatingDentist.OCADocsSSN,
                    TreatingDoctorFirstName = treatingDentist.OCADocsFirstName,
                    TreatingDoctorLastName = treatingDentist.OCADocsLastName,
                    TreatingDoctorNPI = treatingDentist.NPINumber,
                    TreatingDoctorLicenseNumber = treatingDentist.OCADocsLicense,
                    TreatingDoctorSpecialty = treatingDentist.SpecialtyDesc,
                    TreatingDoctorSpecialtyCode = treatingDentist.SpecialtyCode,
                    TreatingDoctorPhone = $"({TConfig.Current.ConfigOfficePhone.Substring(0, 3)}){TConfig.Current.ConfigOfficePhone.Substring(3, 3)}-{TConfig.Current.ConfigOfficePhone.Substring(6, 4)}",
                    TreatingDoctorTreatingID = string.Empty,
                    TreatingDoctorTreatingAddress1 = TConfig.Current.ConfigOfficeAddress1,
                    TreatingDoctorTreatingAddress2 = TConfig.Current.ConfigOfficeAddress2,
                    TreatingDoctorTreatingCity = TConfig.Current.ConfigOfficeCity,
                    TreatingDoctorTreatingState = TConfig.Current.ConfigOfficeState,
                    TreatingDoctorTreatingZip = TConfig.Current.ConfigOfficeZIP
                };
            }

            return null;
        }
    }
}
