using System.Collections.Generic;

namespace DPMS.Business.Personal.Controllers
{
    /// <summary>
    /// Represents a patient database system
    /// </summary>
    public class PatientDatabaseSystem
    {
        /// <summary>
        /// The name of this system
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// A list of all items that exist for this system
        /// </summary>
        public List<PatientDatabaseItem> Items { get; set; }

        /// <summary>
        /// Creates an instance of this class
        /// </summary>
        public PatientDatabaseSystem()
        {

        }
    }
}
