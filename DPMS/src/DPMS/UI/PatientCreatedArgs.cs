using System;

namespace DPMS.UI
{
    /// <summary>
    /// Raised by the new patient wizard once the patient is saved.
    /// </summary>
    public class PatientCreatedArgs : EventArgs
    {
        public PatientCreatedArgs(int patsNumber)
        {
            PatsNumber = patsNumber;
        }

        public int PatsNumber { get; private set; }
    }
}
