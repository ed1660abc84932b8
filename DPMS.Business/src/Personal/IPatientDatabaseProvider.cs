/*
 * Returns the PatientDatabaseItem entries for one patient ID as a list.
 */
using System.Collections.Generic;

namespace DPMS.Business.Personal
{
    public interface IPatientDatabaseProvider
    {
        List<PatientDatabaseItem> GetPatientDatabaseItems(int PatientID);
    }
}
