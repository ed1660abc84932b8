/*
 * Serializable carrier of a patient's identity fields, imaging software type and entity code, with
 * no logic of its own; the birth date is kept as text.
 */
using System;

namespace DPMS.Business.Utilities
{
    [Serializable]
    public class ImagePatient
    {
        public int PatientID { get; set; }
        public string PatientLastName { get; set; }
        public string PatientFirstName { get; set; }
        public string PatientSSN { get; set; }
        public string PatientDOB { get; set; }
        public string ImagingSoftwareType { get; set; }
        public string EntityCode { get; set; }
    }
}
