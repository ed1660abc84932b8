/*
 * Builds one aging line from the current row of a data reader, copying the policy and patient IDs
 * and the five aging bucket amounts into the line.
 */
using System;
using Csla.Data;

namespace DPMS.Business.Financial
{
    [Serializable]
    public class AgeLine : AgeLineBase
    {
        public int PolID { get; set; }
        public int PatID { get; set; }

        internal AgeLine(SafeDataReader reader)
        {
            PolID = reader.GetInt32("PolID");
            PatID = reader.GetInt32("PatID");
            Bucket00 = reader.GetDecimal("Bucket00");
            Bucket30 = reader.GetDecimal("Bucket30");
            Bucket60 = reader.GetDecimal("Bucket60");
            Bucket90 = reader.GetDecimal("Bucket90");
            Bucket120 = reader.GetDecimal("Bucket120");
            // Runs only after all five buckets are loaded, so a negative bucket can offset
            // positive amounts in the other buckets.
            ShiftCredits();
        }
    }
}
